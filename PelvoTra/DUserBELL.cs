/*
 * Handles user accounts by delegating each operation to a new DUserDAL: adding, credential and
 * name checks, modification, deletion, lookup, table queries and password changes. The class has
 * no fields, so nothing links one call to the next. WorkPresentBELL also reaches DUserDAL for
 * CheckUserOnly and ModifyPassword.
 */
using System;
using DorsaLor;
using RenratoDAL;

namespace PelvoTra
{
    public class DUserBELL
    {
        public int AddUser(DorsaLor.DUser reg)
        {
            if (reg == null)
            { return 0; }
            DUserDAL regBLL = new DUserDAL();

            try
            {

                return regBLL.AddUser(reg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int CheckUser(string User, string Pwd)
        {
            // Only User is null-checked; Pwd is forwarded as given, null included, and the integer
            // returned is whatever DUserDAL.CheckUser computes.
            if (User == null)
            { return 0; }

            DUserDAL regBLL = new DUserDAL();
            



            try
            {


                return regBLL.CheckUser(User, Pwd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Checks by user name alone, with no password, and returns 0 for a null name.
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


        public int ModifyUser(DorsaLor.DUser reg)
        {
            if (reg == null)
            { return 0; }
            DUserDAL regBLL = new DUserDAL();
            try
            {
                return regBLL.ModifyUser(reg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteUser(string id)
        {
            // Rejects only null; an empty id still reaches DUserDAL.DeleteUser.
            if (id == null)
            { return 0; }
            DUserDAL regBLL = new DUserDAL();
            try
            {
                return regBLL.DeleteUser(id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DorsaLor.DUser SelectUser(string id)
        {
            // The DUserDAL is constructed before the null check, so a null id still creates it but
            // returns null without a query.
            DUserDAL regBLL = new DUserDAL();
            if (id == null)
            { return null; }
          
            try
            {
                return regBLL.SelectUser(id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Forwards WhereSql unchecked to DUserDAL.SelectDt_User.
        /// </summary>
        public System.Data.DataTable SelectDt_Reg(string WhereSql)
        {
            DUserDAL regBLL = new DUserDAL();
            return regBLL.SelectDt_User(WhereSql);
        }

        /// <summary>
        /// The parameter named id is a whole DUser model; with no try block, exceptions from
        /// DUserDAL.ModifyPassword propagate straight to the caller.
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
