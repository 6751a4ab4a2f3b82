/*
 * Forwards StudentScore records to RenratoDAL.StudentScoreDAL to add, modify and delete them, plus
 * an id check, a model check and single and multi-row queries. Each method makes its own
 * StudentScoreDAL, so there is no shared state. The checks are separate calls, and AddStudentScore
 * and ModifyStudentScore do not invoke them. Null arguments return 0, or null for the single
 * lookup, and DAL exceptions are rethrown.
 */
using System.Web;
using System.Data;
namespace PelvoTra
{
    /// <summary>
    /// 课程成绩登记
    /// </summary>
    public class StudentScoreBELL
    {
        #region  "课程登记"
        #region 添加
        /// <summary>
        /// 添加
        /// </summary>
        public int AddStudentScore(DorsaLor.StudentScore  stus)
        {
            // A null model returns 0 before a DAL object is created.
            if (stus == null)
                return 0;
            RenratoDAL.StudentScoreDAL task = new RenratoDAL.StudentScoreDAL();
            try
            {
                return task.AddStudentScore(stus);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 判断学生学号是否重复
        /// </summary>

        public int CheckStudentScoreId(string id)
        {
            // CheckStudentScoreId gives 0 for a null id without querying, and otherwise the DAL's
            // int.
            if (id == null)
                return 0;

            RenratoDAL.StudentScoreDAL  task = new RenratoDAL.StudentScoreDAL ();
            try
            {
                return task.CheckStudentScoreId(id);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改课表判断
        /// </summary>
        public int CheckStudentScore(DorsaLor.StudentScore stus)
        {
            // CheckStudentScore sends the whole model rather than an id, and returns 0 if that
            // model is null.
            if (stus == null)
                return 0;

            RenratoDAL.StudentScoreDAL task = new RenratoDAL.StudentScoreDAL();
            try
            {
                return task.CheckStudentScore(stus );
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public int ModifyStudentScore(DorsaLor.StudentScore  stus)
        {
            // ModifyStudentScore returns 0 for a null model, the same value a DAL result of 0
            // would show.
            if (stus == null)
                return 0;
            RenratoDAL.StudentScoreDAL task = new RenratoDAL.StudentScoreDAL();
            try
            {
                return task.ModifyStudentScore(stus);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 查询一条记录
        /// </summary>
        public DorsaLor.StudentScore SelectStudentScore(string id)
        {
            // Only null is rejected here, so, unlike most single-record lookups in this namespace,
            // "" still reaches the DAL.
            if (id == null)
                return null;
            RenratoDAL.StudentScoreDAL task = new RenratoDAL.StudentScoreDAL();
            try
            {
                return task.SelectStudentScore (id);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteStudentScore(string id)
        {
            // Empty ids reach DeleteStudentScore; only null stops here.
            if (id == null)
                return 0;
            RenratoDAL.StudentScoreDAL task = new RenratoDAL.StudentScoreDAL();
            try
            {
                return task.DeleteStudentScore(id);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 查询多条记录
        /// </summary>
        public System.Data.DataTable SelectDt_StudentScore (string WhereSql)
        {
            // The multi-row query has no guard and no try block.
            RenratoDAL.StudentScoreDAL task = new RenratoDAL.StudentScoreDAL();
            return task.SelectDt_StudentScore (WhereSql);
        }
        #endregion
        #endregion
    }
}
