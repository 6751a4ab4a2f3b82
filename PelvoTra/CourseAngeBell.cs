/*
 * Bridges course-arrangement requests to the data layer, building a new DAL object in each method
 * and returning its result unchanged. Most calls go to CourseArrangeDAL. UpdateCourse instead
 * hands an MBA_Course to CourseDAL, the class CourseBELL also uses. Null input short-circuits to 0
 * or null before any DAL object is created.
 */
using System;
using DorsaLor;
using RenratoDAL;


namespace PelvoTra
{
    public class CourseAngeBell
    {
        public int AddCourseKb(DorsaLor.CourseArrangeModel reg)
        {
            if (reg == null)
            { return 0; }
            CourseArrangeDAL eBLL = new CourseArrangeDAL();

            try
            {

                return eBLL.AddCourseKb(reg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Takes an MBA_Course rather than a CourseArrangeModel and writes through
        /// CourseDAL.UpdateCourse, the same call CourseBELL.UpdateCourse makes.
        /// </summary>
        public int UpdateCourse(DorsaLor.MBA_Course reg)
        {
            if (reg == null)
            { return 0; }
            CourseDAL eBLL = new CourseDAL();

            try
            {

                return eBLL.UpdateCourse(reg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int CheckCourseId(string id)
        {
            // Only null short-circuits; an empty id is still sent to
            // CourseArrangeDAL.CheckCourseId.
            if (id == null)
            { return 0; }

            CourseArrangeDAL stuBLL = new CourseArrangeDAL();

            try
            {


                return stuBLL.CheckCourseId(id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public int DeleteCoursekb(string id)
        {
            if (id == null)
            { return 0; }
            CourseArrangeDAL eBLL = new CourseArrangeDAL();
            try
            {
                return eBLL.DeleteCoursekb(id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public DorsaLor.CourseArrangeModel SelectCourse(string id)
        {
            // Null and empty ids both return null before CourseArrangeDAL is built.
            if (id == null || id == "")
            { return null; }
            CourseArrangeDAL eBLL = new CourseArrangeDAL();

            return eBLL.SelectCourse(id);


        }

        public System.Data.DataTable SelectDt_CourseArrange(string WhereSql)
        {
            // The only table query among these wrappers that refuses a null or empty filter,
            // returning null instead of a table, so callers must test for null before reading
            // rows.
            if (WhereSql == null || WhereSql == "")
            { return null; }
            CourseArrangeDAL eBLL = new CourseArrangeDAL();

            return eBLL.SelectDt_CourseArrange(WhereSql);


        }

    }
}
