/*
 * Sends RelationModel work to RenratoDAL.RelationDAL through two insert paths, two update paths,
 * an id check, deletion and lookups. The insert paths are AddRelation and AddRelationStudent, and
 * the update paths are UpdateRelation and TeacherRelation. Every method builds its own
 * RelationDAL, so there is no shared state or required call order. Both methods in each pair take
 * the same model type, so the one a caller picks decides which DAL method runs. Null arguments
 * return 0 or null before the DAL; otherwise its result or exception is passed back.
 */
using System.Web;
using System.Data;
namespace PelvoTra
{
    /// <summary>
    /// 讲师课日程安排
    /// </summary>
    public class RelationBELL
    {
        #region 课程讲师安排
        #region 添加
        public int AddRelation(DorsaLor.RelationModel reg)
        {
            // A null model returns 0 without creating a DAL object.
            if (reg == null)
                return 0;
            RenratoDAL.RelationDAL task = new RenratoDAL.RelationDAL();
            try
            {
                return task.AddRelation(reg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 教师日程
        /// </summary>
        public int AddRelationStudent(DorsaLor.RelationModel reg)
        {
            // AddRelationStudent differs from AddRelation only in the DAL method it calls; the
            // null guard and rethrow are the same.
            if (reg == null)
                return 0;
            RenratoDAL.RelationDAL task = new RenratoDAL.RelationDAL();
            try
            {
                return task.AddRelationStudent(reg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

      
        /// <summary>
        /// CheckRelationStudent turns a null id into 0 and otherwise returns the DAL's int
        /// unchanged.
        /// </summary>
        public int CheckRelationStudent(string id)
        {
            if (id == null)
                return 0;

            RenratoDAL.RelationDAL task = new RenratoDAL.RelationDAL();
            try
            {
                return task.CheckRelationStudent(id);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public int UpdateRelation(DorsaLor.RelationModel reg)
        {
            if (reg == null)
                return 0;
            RenratoDAL.RelationDAL task = new RenratoDAL.RelationDAL();
            try
            {
                return task.UpdateRelation(reg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        public int TeacherRelation(DorsaLor.RelationModel reg)
        {
            // Takes the same model as UpdateRelation but calls the DAL's TeacherRelation instead.
            if (reg == null)
                return 0;
            RenratoDAL.RelationDAL task = new RenratoDAL.RelationDAL();
            try
            {
                return task.TeacherRelation(reg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteRelation(string id)
        {
            // Only null is rejected here, so "" still reaches DeleteRelation.
            if (id == null)
                return 0;
            RenratoDAL.RelationDAL task = new RenratoDAL.RelationDAL();
            try
            {
                return task.DeleteRelation(id);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询一条记录
        /// </summary>
        public DorsaLor.RelationModel SelectRelation(string id)
        {
            // Null or empty ids return null without a database call.
            if (id == null || id == "")
                return null;
            RenratoDAL.RelationDAL task = new RenratoDAL.RelationDAL();
            return task.SelectRelation(id);
        }

        /// <summary>
        /// 查询多条记录
        /// </summary>
        public DataTable SelectDT_Relation(string WhereSql)
        {
            // WhereSql is neither checked nor altered before the DAL sees it.
            RenratoDAL.RelationDAL task = new RenratoDAL.RelationDAL();
            return task.SelectDT_Relation(WhereSql);
        }
        #endregion
        #endregion
    }
}
