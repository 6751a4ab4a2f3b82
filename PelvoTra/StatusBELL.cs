/*
 * Forwards MBA_Status records to RenratoDAL.StatusDAL for adding, modifying and deleting, plus an
 * id check, a model check and a multi-row query. Each method creates its own StatusDAL, so calls
 * share no state and need no set order. AddStatus and ModifyStatus do not run the checks
 * themselves, so a caller that wants them makes those calls separately. Null inputs give 0 without
 * a DAL call, and DAL exceptions are rethrown. There is no single-record lookup.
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
      public class StatusBELL 
    {
        #region  "状态管理"
        #region "添加"
        /// <summary>
        /// 添加
        /// </summary>
        public int   AddStatus(DorsaLor.MBA_Status stus)
        {
            // A null model returns 0 before any DAL object is created.
            if (stus == null)
                return 0;
            RenratoDAL.StatusDAL   task = new RenratoDAL.StatusDAL();
            try
            {
                return task.AddStatus(stus);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 判断角色信息是否重复
        /// </summary>

        public int CheckStatusId(string id)
        {
            // CheckStatusId takes only an id string, while CheckStatus below takes the whole
            // model; both return the DAL's int, or 0 for null.
            if (id == null)
                return 0;

            RenratoDAL.StatusDAL task = new RenratoDAL.StatusDAL();
            try
            {
                return task.CheckStatusId(id);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        #endregion
        /// <summary>
        ///  修改课表判断
        /// </summary>
        public int CheckStatus(DorsaLor.MBA_Status stus)
        {
            // CheckStatus does not call ModifyStatus; it only returns what the DAL's CheckStatus
            // reports.
            if (stus == null)
                return 0;
            RenratoDAL.StatusDAL  task = new RenratoDAL.StatusDAL ();
            try
            {
                return task.CheckStatus (stus );
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        public int ModifyStatus(DorsaLor.MBA_Status stus)
        {
            // A null model returns 0, which looks the same as a DAL result of 0.
            if (stus == null)
                return 0;
            RenratoDAL.StatusDAL task = new RenratoDAL.StatusDAL();
            try
            {
                return task.ModifyStatus(stus);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteStatus(string id)
        {
            // DeleteStatus("") still reaches the DAL; only null returns 0 here.
            if (id == null)
                return 0;
            RenratoDAL.StatusDAL task = new RenratoDAL.StatusDAL();
            try
            {
                return task.DeleteStatus (id);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 查询多条记录
        /// </summary>
        public System.Data.DataTable SelectDt_Status(string WhereSql)
        {
            // There is no guard, so a null WhereSql is passed straight to SelectDt_Status.
            RenratoDAL.StatusDAL task = new RenratoDAL.StatusDAL();
            return task.SelectDt_Status(WhereSql);
        }
        #endregion

    }
}
