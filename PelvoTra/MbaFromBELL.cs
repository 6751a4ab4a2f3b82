/*
 * Manages MbaFrom records through MbaFromDAL, with a new DAL in each method and no shared state.
 * The three check methods differ in what they pass on: user and type, then user, type and cont,
 * then id alone. Each guards only its first argument against null. Writes and deletes return the
 * DAL's integer, and lookups return a table or a single MbaFrom.
 */
using System;
using DorsaLor;
using RenratoDAL;

namespace PelvoTra
{
    public class MbaFromBELL
    {
        public int AddMbaFrom(DorsaLor.MbaFrom reg)
        {
            // A null model returns 0 without creating MbaFromDAL.
            if (reg == null)
            { return 0; }
            MbaFromDAL regBLL = new MbaFromDAL();

            try
            {

                return regBLL.AddMbaFrom(reg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int CheckMbaFromB(string User, string type)
        {
            // A null User returns 0; type is passed on even when it is null.
            if (User == null)
            { return 0; }

            MbaFromDAL regBLL = new MbaFromDAL();

            try
            {


                return regBLL.CheckMbaFromB(User, type);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passes cont in addition to what CheckMbaFromB sends; only User is null-checked.
        /// </summary>
        public int CheckMbaFrom(string User, string type, string cont)
        {
            if (User == null)
            { return 0; }

            MbaFromDAL regBLL = new MbaFromDAL();

            try
            {


                return regBLL.CheckMbaFrom(User, type,cont);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int CheckMbaFromId(string id)
        {
            // Checks by id alone; an empty id passes through to MbaFromDAL.
            if (id == null)
            { return 0; }

            MbaFromDAL regBLL = new MbaFromDAL();

            try
            {


                return regBLL.CheckMbaFromId(id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        public int ModifyMbaFrom(DorsaLor.MbaFrom reg)
        {
            if (reg == null)
            { return 0; }
            MbaFromDAL regBLL = new MbaFromDAL();
            try
            {
                return regBLL.ModifyMbaFrom(reg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public int DeleteMbaFrom(string id)
        {
            // Only null is refused; an empty id still reaches MbaFromDAL.DeleteMbaFrom.
            if (id == null)
            { return 0; }
            MbaFromDAL regBLL = new MbaFromDAL();
            try
            {
                return regBLL.DeleteMbaFrom(id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

       

        /// <summary>
        /// Same name as the DUserBELL method, but this one queries MbaFromDAL.SelectDt_MbaFrom;
        /// WhereSql is not checked.
        /// </summary>
        public System.Data.DataTable SelectDt_Reg(string WhereSql)
        {
            MbaFromDAL regBLL = new MbaFromDAL();
            return regBLL.SelectDt_MbaFrom(WhereSql);
        }

        public DorsaLor.MbaFrom SelectMbaFrom(string id)
        {
            // Null and empty ids both return null before MbaFromDAL is built.
            if (id == null || id=="")
            { return null; }
            MbaFromDAL regBLL = new MbaFromDAL();
            return regBLL.SelectMbaFrom(id);
        }



    }
}
