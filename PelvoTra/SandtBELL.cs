/*
 * Routes SandtModel records to SandtDAL for add, update, delete and lookup, plus a table query.
 * Each call constructs its own SandtDAL and returns its value unchanged. Null inputs end early
 * with 0 or null.
 */
using System;
using DorsaLor;
using RenratoDAL;

namespace PelvoTra
{
    public class SandtBELL
    {

        public int AddSandt(DorsaLor.SandtModel reg)
        {
            // A null model gives 0 before SandtDAL is created.
            if (reg == null)
            { return 0; }
            SandtDAL eBLL = new SandtDAL();

            try
            {

                return eBLL.AddSandt(reg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        public int UpdateSandt(DorsaLor.SandtModel reg)
        {
            if (reg == null)
            { return 0; }
            SandtDAL eBLL = new SandtDAL();

            try
            {

                return eBLL.UpdateSandt(reg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public int DeleteSandt(string id)
        {
            // Only null is caught here; an empty string still goes to SandtDAL.DeleteSandt.
            if (id == null)
            { return 0; }
            SandtDAL eBLL = new SandtDAL();
            try
            {
                return eBLL.DeleteSandt(id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public DorsaLor.SandtModel SelectSandt(string id)
        {
            // Null and empty ids both return null without a query.
            if (id == null || id == "")
            { return null; }
            SandtDAL eBLL = new SandtDAL();
            
                return eBLL.SelectSandt(id);
            
        }

        /// <summary>
        /// Despite its name, this calls SandtDAL.SelectDT_Sandt and forwards WhereSql unchecked.
        /// </summary>
        public System.Data.DataTable SelectDT_Answerpoint(string WhereSql)
        {
            SandtDAL eBLL = new SandtDAL();
            return eBLL.SelectDT_Sandt(WhereSql);
        }




    }
}
