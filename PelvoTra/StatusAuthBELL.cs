/*
 * Forwards MBA_StatusAuth records to RenratoDAL.StatusAuthDAL to add, modify, delete and run a
 * multi-row query. Its id check goes to MBA_RegDAL instead. A new DAL object is made in each
 * method, so nothing is shared between calls. Null arguments return 0 before any DAL call, and
 * other results and exceptions come back from the DAL unchanged. There is no single-record lookup.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace PelvoTra
{
      public class StatusAuthBELL 
    {
        #region  "状态秘书审批"
        #region "添加"
        /// <summary>
        /// 添加
        /// </summary>
        public int AddStatusAuth(DorsaLor.MBA_StatusAuth  stus)
        {
            // A null record returns 0 without building a StatusAuthDAL.
            if (stus == null)
                return 0;
            RenratoDAL.StatusAuthDAL   task = new RenratoDAL.StatusAuthDAL();
            try
            {
                return task.AddStatusAuth (stus);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 判断学号是否重复
        /// </summary>

        public int CheckRegId(string id)
        {
            if (id == null)
                return 0;

            // CheckRegId builds an MBA_RegDAL, not a StatusAuthDAL, so it makes the same DAL call
            // as MBA_regBELL.CheckRegId.
            RenratoDAL.MBA_RegDAL task = new RenratoDAL.MBA_RegDAL();
            try
            {
                return task.CheckRegId(id);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }


        #endregion
       
        /// <summary>
        /// 修改角色权限
        /// </summary>
        public int ModifyStatusAuth(DorsaLor.MBA_StatusAuth stus)
        {
            // ModifyStatusAuth returns 0 for a null record and otherwise the DAL's int.
            if (stus == null)
                return 0;
            RenratoDAL.StatusAuthDAL task = new RenratoDAL.StatusAuthDAL();
            try
            {
                return task.ModifyStatusAuth(stus);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteStatusAuth(string id)
        {
            // Empty ids are not filtered, only null.
            if (id == null)
                return 0;
            RenratoDAL.StatusAuthDAL task = new RenratoDAL.StatusAuthDAL();
            try
            {
                return task.DeleteStatusAuth(id);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 查询多条记录
        /// </summary>
        public System.Data.DataTable SelectDt_StatusAuth(string WhereSql)
        {
            // The where-clause is forwarded as is, with no null check.
            RenratoDAL.StatusAuthDAL task = new RenratoDAL.StatusAuthDAL();
            return task.SelectDt_StatusAuth(WhereSql);
        }
        #endregion

    }
}
