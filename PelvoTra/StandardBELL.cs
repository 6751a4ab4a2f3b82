/*
 * Forwards StandardModel add, update, delete and lookups to RenratoDAL.StandardDAL, creating a new
 * DAL object per call and holding no state. Null arguments give 0 or null without touching the
 * DAL. Otherwise the DAL's return value or exception reaches the caller.
 */
using System.Web;
using System.Data;
using DorsaLor;
using RenratoDAL;

namespace PelvoTra
{
    /// <summary>
    /// 权限配置数据管理
    /// </summary>
    public class StandardBELL
    {
        #region 添加
        public int AddStandard(DorsaLor.StandardModel reg)
        {
            // A null model returns 0, which the caller sees the same way as a DAL result of 0.
            if (reg == null)
                return 0;
            RenratoDAL.StandardDAL task = new RenratoDAL.StandardDAL();
            try
            {
                return task.AddStandard(reg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public int UpdateStandard(DorsaLor.StandardModel reg)
        {
            if (reg == null)
                return 0;
            RenratoDAL.StandardDAL task = new RenratoDAL.StandardDAL();
            try
            {
                return task.UpdateStandard(reg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteStandard(string id)
        {
            // Only null is caught here, so DeleteStandard("") still calls the DAL.
            if (id == null)
                return 0;
            RenratoDAL.StandardDAL task = new RenratoDAL.StandardDAL();
            try
            {
                return task.DeleteStandard(id);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询一条记录
        /// </summary>
        public DorsaLor.StandardModel SelectStandard(string id)
        {
            // Both null and "" return null, a stricter guard than the one on delete.
            if (id == null || id == "")
                return null;
            RenratoDAL.StandardDAL task = new RenratoDAL.StandardDAL();
            return task.SelectStandard(id);
        }


        /// <summary>
        /// 查询多条记录
        /// </summary>
        public DataTable SelectDT_Standard(string WhereSql)
        {
            // There is no guard or try block around the multi-row query.
            RenratoDAL.StandardDAL task = new RenratoDAL.StandardDAL();
            return task.SelectDT_Standard(WhereSql );
        }
        #endregion

    }
}
