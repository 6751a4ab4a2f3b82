/*
 * Passes MBA_Course records between callers and CourseDAL for add, update, existence check, delete
 * and single-record lookup. Each method makes its own CourseDAL, guards against null input, and
 * returns CourseDAL's value unchanged. Exceptions are caught only to be rethrown, so they reach
 * the caller.
 */
using System;
using DorsaLor;
using RenratoDAL;


namespace PelvoTra
{
    public class CourseBELL
    {
        public int AddCourse(DorsaLor.MBA_Course reg)
        {
            if (reg == null)
            { return 0; }
            CourseDAL eBLL = new CourseDAL();

            try
            {

                return eBLL.AddCourse(reg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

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
            // A null id returns 0 without a lookup; any other string, empty included, goes to
            // CourseDAL.CheckCourseId.
            if (id == null)
            { return 0; }

            CourseDAL stuBLL = new CourseDAL();
            
            try
            {


                return stuBLL.CheckCourseId(id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Called DelCourse here, but it calls CourseDAL.DeleteCourse; an empty id is not filtered
        /// out.
        /// </summary>
        public int DelCourse(string id)
        {
            if (id == null)
            { return 0; }
            CourseDAL eBLL = new CourseDAL();
            try
            {
                return eBLL.DeleteCourse(id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public DorsaLor.MBA_Course SelectCourse(string id)
        {
            // Both null and empty ids return null before CourseDAL is created.
            if (id == null || id == "")
            { return null; }
            CourseDAL eBLL = new CourseDAL();

            return eBLL.SelectCourse(id);
                
            
        }


    }
}
