/*
 * Routes MBA_regModel operations to RenratoDAL.MBA_RegDAL: adding, UpdateRegLv with an extra int
 * NF, a full ModifyReg, deletion, a credential check, an id check, and single and multi-row
 * queries. Each method constructs its own MBA_RegDAL, so the class holds no state and calls can
 * come in any order. A null reference argument short-circuits to 0 or null. Otherwise the DAL's
 * return value or exception reaches the caller. StatusAuthBELL.CheckRegId makes the same
 * MBA_RegDAL.CheckRegId call.
 */
using System.Web;
using System.Data;
namespace PelvoTra
{
    public class MBA_regBELL
    {
        #region 添加
        /// <summary>
        /// 添加用户
        /// </summary>
        public int AddReg(DorsaLor.MBA_regModel reg)
        {
            // A null model returns 0 before any DAL object exists.
            if (reg == null)
                return 0;
            RenratoDAL.MBA_RegDAL task = new RenratoDAL.MBA_RegDAL();
            try
            {
                return task.AddReg(reg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改状态
        /// </summary>
        public int UpdateRegLv(DorsaLor.MBA_regModel reg, int NF)
        {
            // Only reg is checked; NF is an int and goes to UpdateRegLv as given, including 0 or
            // negative values.
            if (reg == null)
                return 0;
            RenratoDAL.MBA_RegDAL task = new RenratoDAL.MBA_RegDAL();
            try
            {
                return task.UpdateRegLv(reg, NF);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 验证学生登陆
        /// </summary>
        public int CheckStudentUser(string User, string Pwd)
        {
            // User is checked for null but Pwd is not, so a null Pwd still reaches
            // CheckStudentUser.
            if (User == null)         
                return 0;
            
            RenratoDAL.MBA_RegDAL task = new RenratoDAL.MBA_RegDAL();
            try
            {
                return task.CheckStudentUser(User, Pwd);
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
            // A null id gives 0, which callers cannot tell apart from a DAL result of 0.
            if (id == null)         
                return 0;
           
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
        
        /// <summary>
        /// ModifyReg and UpdateRegLv both take an MBA_regModel, but ModifyReg calls the DAL's
        /// ModifyReg with no extra argument.
        /// </summary>
        public int  ModifyReg(DorsaLor.MBA_regModel reg)
        {
            if (reg == null)    
                return 0;
            RenratoDAL.MBA_RegDAL task = new RenratoDAL.MBA_RegDAL();
            try  
            {
                return task.ModifyReg(reg);
            }
            catch(System.Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        public int DelReg(string id)
        {
            if (id == null)        
                return 0;
            RenratoDAL.MBA_RegDAL task = new RenratoDAL.MBA_RegDAL();
            try
            {
                // DelReg is the public name for the DAL's DeleteReg, and empty ids reach it
                // because only null is filtered.
                return task.DeleteReg(id);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 查询多条记录
        /// </summary>
        public System.Data.DataTable SelectDt_Reg(string WhereSql)
        {
            // There is no guard, so null or empty WhereSql goes to the DAL as is.
            RenratoDAL.MBA_RegDAL task = new RenratoDAL.MBA_RegDAL();
            return task.SelectDt_Reg(  WhereSql);
        }

        /// <summary>
        /// 查询一条记录
        /// </summary>
        public DorsaLor.MBA_regModel SelectReg(string id)
        {
            // SelectReg returns null for null or "" without touching the DAL.
            if (id == null || id == "")
                return null;
            RenratoDAL.MBA_RegDAL task = new RenratoDAL.MBA_RegDAL();
            return task.SelectReg(id);
        }
        #endregion
    }
}
