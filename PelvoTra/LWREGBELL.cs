/*
 * Forwards LWREGModel adds, updates, deletes and lookups, a credential check and an id check to
 * RenratoDAL.LWREGDAL. Every method constructs its own LWREGDAL, so calls share no state and may
 * come in any order. Null guards return 0 for the int methods and null for the single-record
 * lookup. Past the guard, DAL results and exceptions go back unchanged.
 */
using System.Web;
using System.Data;
namespace PelvoTra
{
    /// <summary>
    /// 课程用户报名
    /// </summary>
    public class LWREGBELL
    {
        #region 添加
        public int AddLWREG(DorsaLor.LWREGModel reg)
        {
            // A null model returns 0 without touching the DAL.
            if (reg == null)
                return 0;
            RenratoDAL.LWREGDAL task = new RenratoDAL.LWREGDAL();
            try
            {
                return task.AddLWREG(reg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public int UpdateLWREG(DorsaLor.LWREGModel reg)
        {
            if (reg == null)
                return 0;
            RenratoDAL.LWREGDAL task = new RenratoDAL.LWREGDAL();
            try
            {
                return task.UpdateLWREG(reg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteLWREG(string id)
        {
            // Only null is rejected, so an empty id goes on to DeleteLWREG.
            if (id == null)
                return 0;
            RenratoDAL.LWREGDAL task = new RenratoDAL.LWREGDAL();
            try
            {
                return task.DeleteLWREG(id);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 验证学生登陆
        /// </summary>
        public int CheckStudentUser(string User1, string Pwd)
        {
            // Only User1 is checked for null, so Pwd is passed to CheckStudentUser whatever its
            // value, and the int result is the DAL's own.
            if (User1 == null)       
                return 0;
            
            RenratoDAL.LWREGDAL  task= new RenratoDAL.LWREGDAL();
            try
            {
                return task.CheckStudentUser(User1, Pwd);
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
            // A null id yields 0 without a query, which is a value the DAL may also return, so
            // callers cannot tell the two apart from the result.
            if (id == null)         
                return 0;
            RenratoDAL.LWREGDAL task = new RenratoDAL.LWREGDAL();
            try
            {
                return task.CheckRegId(id);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// 查询一条记录
        /// </summary>
        public DorsaLor.LWREGModel SelectLWREG(string id)
        {
            // Null or empty ids stop here with a null model.
            if (id == null || id == "")
                return null;
            RenratoDAL.LWREGDAL task = new RenratoDAL.LWREGDAL();
            return task.SelectLWREG (id);
        }

        /// <summary>
        /// 查询多条记录
        /// </summary>
        public System.Data.DataTable SelectDT_LWREG(string WhereSql)
        {
            // The where-clause string and the returned DataTable pass through untouched, with no
            // guard.
            RenratoDAL.LWREGDAL task = new RenratoDAL.LWREGDAL();
            return task.SelectDT_LWREG(WhereSql);
        }
        #endregion

    }
}
