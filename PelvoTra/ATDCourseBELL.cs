/*
 * Passes ATDCourseModel records between callers and RenratoDAL.ATDCourseDAL to add, update,
 * delete, look up one row or query a table. Every method builds a fresh ATDCourseDAL, so no state
 * is kept between calls and any call order works. A null argument becomes a 0 count or a null
 * model before the DAL is reached; otherwise the DAL's result or exception goes back to the
 * caller.
 */
using System.Web;
using System.Data;
using DorsaLor;
using RenratoDAL;
namespace PelvoTra
{
    public class ATDCourseBELL
    {
        #region 添加
        public int AddATDCourse(DorsaLor.ATDCourseModel reg)
        {
            // A null model returns 0 without a database call, so a caller cannot tell it apart
            // from a DAL result of 0.
            if (reg == null)
                return 0;
            RenratoDAL.ATDCourseDAL task = new RenratoDAL.ATDCourseDAL();
            try
            {
                return task.AddATDCourse(reg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public int UpdateATDCourse(DorsaLor.ATDCourseModel reg)
        {
            if (reg == null)
                return 0;
            RenratoDAL.ATDCourseDAL task = new RenratoDAL.ATDCourseDAL();
            try
            {
                return task.UpdateATDCourse(reg);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteATDCourse(string id)
        {
            // Only null is rejected here, so an empty string still goes to DeleteATDCourse;
            // SelectATDCourse also stops on "".
            if (id == null)
                return 0;
            RenratoDAL.ATDCourseDAL task = new RenratoDAL.ATDCourseDAL();
            try
            {
                return task.DeleteATDCourse(id);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询一条记录
        /// </summary>
        public DorsaLor.ATDCourseModel SelectATDCourse(string id)
        {
            // Example: SelectATDCourse("") returns null and never creates the DAL.
            if (id == null || id == "")
                return null;
            RenratoDAL.ATDCourseDAL task = new RenratoDAL.ATDCourseDAL();
            return task.SelectATDCourse(id);
        }

        /// <summary>
        /// 查询多条记录
        /// </summary>
        public DataTable SelectDT_ATDCourse(string WhereSql)
        {
            // WhereSql goes to the DAL as given, including null or empty, and the DataTable comes
            // back unchanged.
            RenratoDAL.ATDCourseDAL task = new RenratoDAL.ATDCourseDAL();
            return task.SelectDT_ATDCourse(WhereSql );
        }
        #endregion

    }
}
