/*
 * Sends MBA_Teacher records to RenratoDAL.TeacherDAL for add, update, InsertOriginTeacher,
 * SdRetire, an id check, deletion and single and multi-row queries. Each method creates its own
 * TeacherDAL, so calls share no state. Null inputs return 0 or null before any DAL call; otherwise
 * DAL results and exceptions go back to the caller. Unlike the other multi-row queries in this
 * namespace, SelectDt_Teacher refuses a null or empty filter.
 */
using System.Web;
using System.Data;
namespace PelvoTra
{
    public class TeacherBELL
    {
        #region 添加
        /// <summary>
        /// 添加
        /// </summary>
        public int  AddTeacher(DorsaLor.MBA_Teacher reg)
        {
            // A null model returns 0 without constructing the DAL.
            if (reg == null)        
                return 0;
            RenratoDAL.TeacherDAL task = new RenratoDAL.TeacherDAL();
            try
            {
                return task.AddTeacher(reg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public int UpdateTeacher(DorsaLor.MBA_Teacher reg)
        {
            if (reg == null)
                return 0;
            RenratoDAL.TeacherDAL task = new RenratoDAL.TeacherDAL();
            try
            {
                return task.UpdateTeacher(reg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// InsertOriginTeacher takes the same model as AddTeacher but calls the DAL's
        /// InsertOriginTeacher, with the same null guard and rethrow.
        /// </summary>
        public int InsertOriginTeacher(DorsaLor.MBA_Teacher reg)
        {
            if (reg == null)
                return 0;
            RenratoDAL.TeacherDAL task = new RenratoDAL.TeacherDAL();
            try
            {
                return task.InsertOriginTeacher(reg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 判断教师工号是否重复
        /// </summary>
       
        public int CheckTeacher(string id)
        {
            // A null id gives 0, the same value a DAL result of 0 would give.
            if (id == null)         
                return 0;      
            RenratoDAL.TeacherDAL task = new RenratoDAL.TeacherDAL();
            try
            {
                return task.CheckTeacher(id);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 增加退休老师
        /// </summary>
        public int  SdRetire(DorsaLor.MBA_Teacher gh)
        {
            // SdRetire returns 0 for a null model and otherwise the DAL's int.
            if (gh ==null)        
                return 0;
            RenratoDAL.TeacherDAL task = new RenratoDAL.TeacherDAL();
            try  
            {
                return task.SdRetire(gh);
            }
            catch(System.Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 查询多条记录
        /// </summary>
        public System.Data.DataTable SelectDt_Teacher(string WhereSql)
        {
            // Example: SelectDt_Teacher("") returns null without a query, so callers must allow
            // for a null DataTable.
            if (WhereSql == null || WhereSql == "")
                return null;
            RenratoDAL.TeacherDAL task = new RenratoDAL.TeacherDAL();
            return task.SelectDt_Teacher(WhereSql);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteTeacher(string id)
        {
            // Only null is rejected, so "" is passed on to DeleteTeacher.
            if (id == null)         
                return 0;
            RenratoDAL.TeacherDAL task = new RenratoDAL.TeacherDAL();
            try
            {
                return task.DeleteTeacher(id);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询一条记录
        /// </summary>
        public DorsaLor.MBA_Teacher SelectTeacher(string id)
        {
            // Null or empty ids return null; this lookup has no try block.
            if (id == null || id == "")
                return null;
            RenratoDAL.TeacherDAL task = new RenratoDAL.TeacherDAL();
            return task.SelectTeacher(id);
        }
        #endregion
    }
}
