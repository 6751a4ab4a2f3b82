/*
 * Forwards RejoinModel records to RenratoDAL.RejoinDAL to insert, update, delete and look them up,
 * making a new DAL object on every call. The int methods return 0 for null input and rethrow DAL
 * exceptions. The lookups hand back the DAL's model or DataTable.
 */
using System.Web;
using System.Data;
using DorsaLor;
using RenratoDAL;
namespace PelvoTra
{
    /// <summary>
    /// 请假管理
    /// </summary>
    public class RejoinBELL
    {
        #region 添加
        public int AddRejoin(DorsaLor.RejoinModel reg)
        {
            // A 0 here can mean a null model, and a caller checking for 0 also gets it when the
            // DAL itself returns 0.
            if (reg == null)
                return 0;
            RenratoDAL.RejoinDAL task = new RenratoDAL.RejoinDAL();
            try
            {
                return task.AddRejoin(reg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public int UpdateRejoin(DorsaLor.RejoinModel reg)
        {
            if (reg == null)
                return 0;
            RenratoDAL.RejoinDAL task = new RenratoDAL.RejoinDAL();
            try
            {
                return task.UpdateRejoin(reg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteRejoin(string id)
        {
            // Example: DeleteRejoin(null) returns 0 at once, while DeleteRejoin("") goes to the
            // DAL.
            if (id == null)
                return 0;
            RenratoDAL.RejoinDAL task = new RenratoDAL.RejoinDAL();
            try
            {
                return task.DeleteRejoin(id);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询一条记录
        /// </summary>
        public DorsaLor.RejoinModel SelectRejoin (string id)
        {
            // Null or empty ids return null; there is no try block, so a DAL exception escapes
            // directly.
            if (id == null || id == "")
                return null;
            RenratoDAL.RejoinDAL task = new RenratoDAL.RejoinDAL();
            return task.SelectRejoin (id);
        }
         

        /// <summary>
        /// 查询多条记录
        /// </summary>
        public DataTable SelectDT_Rejoin(string WhereSql)
        {
            // The filter text is passed through unchecked and the DataTable is returned unchanged.
            RenratoDAL.RejoinDAL task = new RenratoDAL.RejoinDAL();
            return task.SelectDT_Rejoin(WhereSql );
        }
        #endregion

    }
}
