/*
 * Forwards create, update, delete and lookup requests for class records to a new ClassDAL built
 * inside each call, adding only null checks. No state is kept between calls, so the methods can
 * run in any order. ClassDAL's result comes back unchanged, and its exceptions reach the caller.
 */
using System;
using DorsaLor;
using RenratoDAL;

namespace PelvoTra
{
    public class ClassBELL
    {
       
        public int AddClass(DorsaLor.ClassModel reg)
        {
            // A null model returns 0 before any ClassDAL exists, so a 0 from here does not by
            // itself show that ClassDAL was called.
            if (reg == null)
            { return 0; }
            ClassDAL eBLL = new ClassDAL();

            try
            {

                return eBLL.AddClass(reg);
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception, so a ClassDAL failure never turns into a return
                // value.
                throw ex;
            }
        }

 

        public int UpdateClass(DorsaLor.ClassModel reg)
        {
            if (reg == null)
            { return 0; }
            ClassDAL eBLL = new ClassDAL();

            try
            {

                return eBLL.UpdateClass(reg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public int DeleteClass(string id)
        {
            // Only null is rejected; an empty id still reaches ClassDAL.DeleteClass.
            if (id == null)
            { return 0; }
            ClassDAL eBLL = new ClassDAL();
            try
            {
                return eBLL.DeleteClass(id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public DorsaLor.ClassModel SelectClass(string id)
        {
            // Unlike DeleteClass, an empty id is also refused here and gives null.
            if (id == null || id=="")
            { return null; }
            ClassDAL eBLL = new ClassDAL();
            return eBLL.SelectClass(id);
        }

        /// <summary>
        /// WhereSql is passed through with no check, null or empty included.
        /// </summary>
        public System.Data.DataTable SelectDT_Class(string WhereSql)
        {
            ClassDAL eBLL = new ClassDAL();
            return eBLL.SelectDT_Class(WhereSql);
        }


    }
}
