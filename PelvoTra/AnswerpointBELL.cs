/*
 * Forwards AnswerpointModel adds, updates, deletes and lookups to RenratoDAL.AnswerpointDAL, with
 * a new DAL object per call and no shared state. Methods that return int give 0 for null input and
 * rethrow any DAL exception to the caller. The lookups return whatever the DAL gives back.
 */
using System.Web;
using System.Data;
namespace PelvoTra
{
    /// <summary>
    /// 考题管理
    /// </summary>
    public class AnswerPointBELL
    {
        #region 添加
        public int AddAnswerpoint(DorsaLor.AnswerpointModel reg)
        {
            // Returning 0 here means callers cannot tell a null argument from a DAL result of 0.
            if (reg == null)
                return 0;
            RenratoDAL.AnswerpointDAL task = new RenratoDAL.AnswerpointDAL();
            try
            {
                return task.AddAnswerpoint(reg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public int UpdateAnswerpoint (DorsaLor.AnswerpointModel reg)
        {
            if (reg == null)
                return 0;
            RenratoDAL.AnswerpointDAL task = new RenratoDAL.AnswerpointDAL();
            try
            {
                return task.UpdateAnswerpoint(reg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteAnswerpoint(string id)
        {
            // Example: DeleteAnswerpoint(null) gives 0 at once, but DeleteAnswerpoint("") is
            // passed on to the DAL.
            if (id == null)
                return 0;
            RenratoDAL.AnswerpointDAL task = new RenratoDAL.AnswerpointDAL();
            try
            {
                return task.DeleteAnswerpoint(id);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询一条记录
        /// </summary>
        public DorsaLor.AnswerpointModel SelectAnswerpoint(string id)
        {
            // Null and empty ids both return null, so callers must handle a null model even when
            // the DAL is never reached.
            if (id == null || id == "")
                return null;
            RenratoDAL.AnswerpointDAL task = new RenratoDAL.AnswerpointDAL();
            return task.SelectAnswerpoint (id);
        }
        /// <summary>
        /// 查询多条记录
        /// </summary>
        public DataTable SelectDT_Answerpoint(string WhereSql)
        {
            // There is no guard and no try block, so the filter string reaches
            // SelectDT_Answerpoint as given and any DAL exception propagates unchanged.
            RenratoDAL.AnswerpointDAL task = new RenratoDAL.AnswerpointDAL();
            return task.SelectDT_Answerpoint(WhereSql );
        }
        #endregion

    }
}
