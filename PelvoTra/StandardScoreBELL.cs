/*
 * Carries StandardScore records to and from StandardScoreDAL: add, id check, whole-model check,
 * modify, select, delete and a table query. Each method creates a new StandardScoreDAL that lives
 * only for that call. Null arguments give 0 from the integer methods and null from the select.
 * Otherwise the DAL's result or exception reaches the caller.
 */
using System;
using DorsaLor;
using RenratoDAL;

namespace PelvoTra
{
    public class StandardScoreBELL
    {

        public int AddStandardScore(DorsaLor.StandardScore stus)
        {
            // A null record returns 0 before the DAL is constructed.
            if (stus == null)
            { return 0; }
            StandardScoreDAL teBLL_1 = new StandardScoreDAL();
            try
            {
                return teBLL_1.AddStandardScore(stus);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Checks by id, while CheckStandardScore below checks using the full model.
        /// </summary>
        public int CheckStandardScoreId(string id)
        {
            if (id == null)
            { return 0; }
            StandardScoreDAL stuBLL = new StandardScoreDAL();

            try
            {
                return stuBLL.CheckStandardScoreId(id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passes the whole model to StandardScoreDAL.CheckStandardScore; null gives 0.
        /// </summary>
        public int CheckStandardScore(DorsaLor.StandardScore stus)
        {
            if (stus == null)
            { return 0; }
            StandardScoreDAL ssrBLL = new StandardScoreDAL();
            try
            {
                return ssrBLL.CheckStandardScore(stus);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Forwards the full model for modification, and null returns 0.
        /// </summary>
        public int ModifyStandardScore(DorsaLor.StandardScore stus)
        {
            if (stus == null)
            { return 0; }
            StandardScoreDAL ssrBLL = new StandardScoreDAL();
            try
            {
                return ssrBLL.ModifyStandardScore(stus);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DorsaLor.StandardScore SelectStandardScore(string id)
        {
            // Only null is refused. Unlike the select methods in ClassBELL or SandtBELL, an empty
            // id is still sent to StandardScoreDAL.
            if (id == null)
            { return null; }
            StandardScoreDAL ssrBLL = new StandardScoreDAL();
            try
            {
                return ssrBLL.SelectStandardScore(id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }




        public int DeleteStandardScore(string id)
        {
            // Rejects null but forwards empty ids.
            if (id == null)
            { return 0; }
            StandardScoreDAL eBLL = new StandardScoreDAL();
            try
            {
                return eBLL.DeleteStandardScore(id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// There is no check on WhereSql; it goes straight to
        /// StandardScoreDAL.SelectDt_StandardScore.
        /// </summary>
        public System.Data.DataTable SelectDt_StandardScore(string WhereSql)
        {
            StandardScoreDAL eBLL = new StandardScoreDAL();
            return eBLL.SelectDt_StandardScore(WhereSql);
        }


    }
}
