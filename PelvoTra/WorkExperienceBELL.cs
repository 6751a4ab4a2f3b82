/*
 * Uses two DAL classes. WorkExperience records go to RenratoDAL.WorkExperienceDAL to add, modify,
 * delete and query them, while the credential check, user-name check and password change go to
 * RenratoDAL.DUserDAL. Each method constructs its own DAL object, so no state is shared and no
 * call order is needed. Null arguments return 0 or null before the DAL call. DAL exceptions reach
 * the caller either way, though ModifyPassword has no try block.
 */
using System.Web;
using System.Data;
namespace PelvoTra
{
    /// <summary>
    /// 工作经历
    /// </summary>
    public class WorkExperienceBELL
    {
        #region 添加
        public int AddWork(DorsaLor.WorkExperience   reg)
        {
            // A null model returns 0 without a DAL call.
            if (reg == null)
                return 0;
            RenratoDAL.WorkExperienceDAL task = new RenratoDAL.WorkExperienceDAL();
            try
            {
                return task.AddWork(reg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// 验证用户登陆
        /// </summary>
        public int CheckUser(string User, string Pwd)
        {
            if (User == null)         
                return 0;

            // CheckUser uses DUserDAL rather than WorkExperienceDAL, and only User is
            // null-checked, so a null Pwd is passed on.
            RenratoDAL.DUserDAL  task= new RenratoDAL.DUserDAL();
            try
            {
                return task.CheckUser(User, Pwd);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 验证用户名重复
        /// </summary>
        public int CheckUserOnly(string User)
        {
            if (User == null)        
                return 0;

            // CheckUserOnly returns 0 for a null name and otherwise the DUserDAL result.
            RenratoDAL.DUserDAL task = new RenratoDAL.DUserDAL();
            try
            {
                return task.CheckUserOnly(User);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        public int ModifyWork(DorsaLor.WorkExperience reg)
        {
            if (reg == null)
                return 0;
            RenratoDAL.WorkExperienceDAL task = new RenratoDAL.WorkExperienceDAL();
            try
            {
                return task.ModifyWork(reg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteWork(string id)
        {
            // Only null is rejected, so "" reaches DeleteWork.
            if (id == null)         
                return 0;
            RenratoDAL.WorkExperienceDAL task = new RenratoDAL.WorkExperienceDAL();
            try
            {
                return task.DeleteWork(id);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询一条记录
        /// </summary>
        public DorsaLor.WorkExperience SelectWork(string id)
        {
            // The DAL object is created before the null check, so SelectWork(null) still
            // constructs it but returns null without calling it.
            RenratoDAL.WorkExperienceDAL task1 = new RenratoDAL.WorkExperienceDAL();
            // Only null is rejected, so "" reaches SelectWork in the DAL.
            if (id == null)         
                return null;
            try
            {
                return task1.SelectWork(id);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 查询多条记录
        /// </summary>
        public System.Data.DataTable SelectDt_Work(string WhereSql)
        {
            // The filter string is forwarded with no guard.
            RenratoDAL.WorkExperienceDAL task = new RenratoDAL.WorkExperienceDAL();
            return task.SelectDt_Work(WhereSql);
        }

        /// <summary>
        /// 更改密码重用
        /// </summary>
        public int ModifyPassword(DorsaLor.DUser id)
        {
            // The parameter named id is a whole DUser model; null returns 0 before any DAL call.
            if (id == null)        
                return 0;
            RenratoDAL.DUserDAL task = new RenratoDAL.DUserDAL();           
          return task.ModifyPassword(id);            
        }
        #endregion

    }
}
