/*
 * Forwards DailyModel add, update, delete and single lookup, plus an id check, to
 * RenratoDAL.DailyDAL. Each method creates its own DailyDAL and keeps nothing between calls, so
 * calls may come in any order. Null arguments return 0, or null for the lookup, before any DAL
 * work. The class offers no multi-row query.
 */
using System.Web;
namespace PelvoTra
{
    /// <summary>
    /// 课日程记录
    /// </summary>
    public class DailyBELL
    {
        #region 添加
        public int AddDaily(DorsaLor.DailyModel reg)
        {
            // A null model returns 0 before a DailyDAL is constructed.
            if (reg == null)
                return 0;
            RenratoDAL.DailyDAL task = new RenratoDAL.DailyDAL();
            try
            {
                return task.AddDaily(reg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public int UpdateDaily (DorsaLor.DailyModel reg)
        {
            if (reg == null)
                return 0;
            RenratoDAL.DailyDAL task = new RenratoDAL.DailyDAL();
            try
            {
                return task.UpdateDaily(reg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 判断日程信息是否重复
        /// </summary>
        public int CheckDailyId(string id)
        {
            // CheckDailyId returns 0 for a null id before asking the DAL, so a 0 here does not by
            // itself show what the DAL found.
            if (id == null)
                return 0;
            RenratoDAL.DailyDAL task = new RenratoDAL.DailyDAL();
            try
            {
                return task.CheckDailyId(id);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteDaily(string id)
        {
            // Empty ids are not filtered, only null, so DeleteDaily("") still calls the DAL.
            if (id == null)
                return 0;
            RenratoDAL.DailyDAL task = new RenratoDAL.DailyDAL();
            try
            {
                return task.DeleteDaily(id);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询一条记录
        /// </summary>
        public DorsaLor.DailyModel SelectDaily(string id)
        {
            // SelectDaily returns null for null or "" without creating a DAL, and has no try block
            // around the DAL call.
            if (id == null || id == "")
                return null;
            RenratoDAL.DailyDAL task = new RenratoDAL.DailyDAL();
            return task.SelectDaily (id);
        }
 
        #endregion
    }
}
