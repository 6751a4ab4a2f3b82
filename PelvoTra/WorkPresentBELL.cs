/*
 * Handles WorkPresent records through WorkPresentDAL for add, check, modify, delete, lookup and
 * table queries. CheckUserOnly and ModifyPassword use DUserDAL instead and match DUserBELL's
 * methods of the same names line for line. Every method makes its own DAL object and keeps nothing
 * between calls.
 */
using System;
using DorsaLor;
using RenratoDAL;

namespace PelvoTra
{
    public class WorkPresentBELL
    {
        public int AddWorkP(DorsaLor.WorkPresent reg)
        {
            // A null model returns 0 before WorkPresentDAL is constructed.
            if (reg == null)
            { return 0; }
            WorkPresentDAL regBLL = new WorkPresentDAL();

            try
            {

                return regBLL.AddWorkP(reg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int CheckWorkP(string User)
        {
            // Checks by user name through WorkPresentDAL; a null User returns 0.
            if (User == null)
            { return 0; }

            WorkPresentDAL regBLL = new WorkPresentDAL();

            try
            {


                return regBLL.CheckWorkP(User);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Goes to DUserDAL, not WorkPresentDAL, so the result comes from DUserDAL.CheckUserOnly,
        /// just as in DUserBELL.CheckUserOnly.
        /// </summary>
        public int CheckUserOnly(string User)
        {
            if (User == null)
            { return 0; }

            DUserDAL regBLL = new DUserDAL();

            try
            {


                return regBLL.CheckUserOnly(User);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public int ModifyWorkP(DorsaLor.WorkPresent reg)
        {
            // Forwards the model for modification; null gives 0.
            if (reg == null)
            { return 0; }
            WorkPresentDAL regBLL = new WorkPresentDAL();
            try
            {
                return regBLL.ModifyWorkP(reg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteWorkP(string id)
        {
            // Only null is rejected; empty ids still reach WorkPresentDAL.DeleteWorkP.
            if (id == null)
            { return 0; }
            WorkPresentDAL regBLL = new WorkPresentDAL();
            try
            {
                return regBLL.DeleteWorkP(id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public DorsaLor.WorkPresent SelectWorkP(string id)
        {
            // WorkPresentDAL is built before the null check, as in DUserBELL.SelectUser; a null id
            // still returns null without a query.
            WorkPresentDAL regBLL = new WorkPresentDAL();
            if (id == null)
            { return null; }

            try
            {
                return regBLL.SelectWorkP(id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// WhereSql is forwarded without any check.
        /// </summary>
        public System.Data.DataTable SelectDt_WorkP(string WhereSql)
        {
            WorkPresentDAL regBLL = new WorkPresentDAL();
            return regBLL.SelectDt_WorkP(WhereSql);
        }

        /// <summary>
        /// Takes a DUser and writes through DUserDAL. Without a try block, its exceptions go
        /// straight to the caller.
        /// </summary>
        public int ModifyPassword(DorsaLor.DUser id)
        {
            if (id == null)
            { return 0; }

            DUserDAL regBLL = new DUserDAL();

            return regBLL.ModifyPassword(id);

        }
    }
}
