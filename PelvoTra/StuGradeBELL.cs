/*
 * Forwards StuGradeModel records to StuGradeDAL for add, update, delete, lookup and a table query.
 * No fields are kept, and each method builds its own StuGradeDAL. Null input short-circuits before
 * that DAL is created, and DAL exceptions are rethrown to the caller.
 */
using System;
using DorsaLor;
using RenratoDAL;

namespace PelvoTra
{
    public class StuGradeBELL
    {

        public int AddStuGrade(DorsaLor.StuGradeModel reg)
        {
            // A null model returns 0 before StuGradeDAL exists.
            if (reg == null)
            { return 0; }
            StuGradeDAL eBLL = new StuGradeDAL();

            try
            {

                return eBLL.AddStuGrade(reg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        public int UpdateStuGrade(DorsaLor.StuGradeModel reg)
        {
            if (reg == null)
            { return 0; }
            StuGradeDAL eBLL = new StuGradeDAL();

            try
            {

                return eBLL.UpdateStuGrade(reg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public int DeleteStuGrade(string id)
        {
            // Null returns 0; empty ids still reach StuGradeDAL.DeleteStuGrade.
            if (id == null)
            { return 0; }
            StuGradeDAL eBLL = new StuGradeDAL();
            try
            {
                return eBLL.DeleteStuGrade(id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public DorsaLor.StuGradeModel SelectStuGrade(string id)
        {
            // Empty ids as well as null ids return null here.
            if (id == null || id == "")
            { return null; }
            StuGradeDAL eBLL = new StuGradeDAL();
            return eBLL.SelectStuGrade(id);
           
        }

        /// <summary>
        /// WhereSql is forwarded unchanged, null included.
        /// </summary>
        public System.Data.DataTable SelectDT_StuGrade(string WhereSql)
        {
            StuGradeDAL eBLL = new StuGradeDAL();
            return eBLL.SelectDT_StuGrade(WhereSql);
        }



    }
}
