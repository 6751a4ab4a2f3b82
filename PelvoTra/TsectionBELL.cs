/*
 * Forwards TsectionModel add, update, delete, an id check and lookups to RenratoDAL.TsectionDAL. A
 * new DAL object is made per call, so the class holds no state. AddTsection does not call
 * CheckTsectionId itself, so a caller that wants the check runs it first. Null arguments return 0
 * or null before the DAL, and DAL exceptions are rethrown.
 */
using System.Web;
using System.Data;
namespace PelvoTra
{
    /// <summary>
    /// 课程章节试题(Ts--tsection)
    /// </summary>
    public class TsectionBELL
    {
        #region 添加
        public int AddTsection(DorsaLor.TsectionModel reg)
        {
            // A null model returns 0 without building a DAL object.
            if (reg == null)
                return 0;
            RenratoDAL.TsectionDAL task = new RenratoDAL.TsectionDAL();
            try
            {
                return task.AddTsection(reg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

     
        /// <summary>
        /// 判断学号是否重复
        /// </summary>

        public int CheckTsectionId(string id)
        {
            // CheckTsectionId returns 0 for null and otherwise the DAL's int unchanged.
            if (id == null)
                return 0;

            RenratoDAL.TsectionDAL task = new RenratoDAL.TsectionDAL();
            try
            {
                return task.CheckTsectionId(id);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public int UpdateTsection(DorsaLor.TsectionModel reg)
        {
            // A null model returns 0, which callers cannot tell apart from a DAL result of 0.
            if (reg == null)
                return 0;
            RenratoDAL.TsectionDAL task = new RenratoDAL.TsectionDAL();
            try
            {
                return task.UpdateTsection(reg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteTsection(string id)
        {
            // Only null is filtered, so DeleteTsection("") still queries the DAL.
            if (id == null)         
                return 0;
            RenratoDAL.TsectionDAL task = new RenratoDAL.TsectionDAL();
            try
            {
                return task.DeleteTsection(id);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询一条记录
        /// </summary>
        public DorsaLor.TsectionModel SelectTsection(string id)
        {
            // Both null and "" stop here and return null.
            if (id == null || id == "")
                return null;
            RenratoDAL.TsectionDAL task = new RenratoDAL.TsectionDAL();
            return task.SelectTsection (id);
        }

        /// <summary>
        /// 查询多条记录
        /// </summary>
        public System.Data.DataTable SelectDT_Tsection (string WhereSql)
        {
            // WhereSql reaches the DAL unchanged, even when null.
            RenratoDAL.TsectionDAL task = new RenratoDAL.TsectionDAL();
            return task.SelectDT_Tsection (WhereSql);
        }
        #endregion
    }
}
