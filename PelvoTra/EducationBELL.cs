/*
 * Handles education and language entries held in EducationMBA models, plus two status checks that
 * go through StatusDAL instead of EducationDAL. Each add, modify, check, delete and select call
 * builds its own DAL object, rejects null on one chosen argument, and returns the DAL's answer.
 * The Language and LanguageSP variants take the same EducationMBA type as the education methods,
 * so one model can feed all three write paths. The DAL method chosen decides how the model is
 * stored.
 */
using System;
using DorsaLor;
using RenratoDAL;

namespace PelvoTra
{
    public class EducationBELL
    {
        public int  AddEducation(DorsaLor.EducationMBA reg)
        {
            // A null model returns 0 before EducationDAL is constructed.
            if (reg == null)
            { return 0; }
            EducationDAL eBLL = new EducationDAL();

            try {

               return eBLL.AddEducation(reg);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same model type and guard as AddEducation, but routed to EducationDAL.AddLanguage.
        /// </summary>
        public int AddLanguage(DorsaLor.EducationMBA reg)
        {
            if (reg == null)
            { return 0; }
            EducationDAL eBLL = new EducationDAL();

            try
            {

                return eBLL.AddLanguage(reg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Differs from AddLanguage only in calling EducationDAL.AddLanguageSP.
        /// </summary>
        public int AddLanguageSP(DorsaLor.EducationMBA reg)
        {
            if (reg == null)
            { return 0; }
            EducationDAL eBLL = new EducationDAL();

            try
            {

                return eBLL.AddLanguageSP(reg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses StatusDAL, not EducationDAL, even though it sits in this class; a null id returns 0
        /// without a query.
        /// </summary>
        public int CheckStatusId(string id)
        {
            if (id == null)
            { return 0; }

            StatusDAL stuBLL = new StatusDAL();

            try
            {


                return stuBLL.CheckStatusId(id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passes a whole MBA_Status model to StatusDAL.CheckStatus; null yields 0.
        /// </summary>
        public int CheckStatus(DorsaLor.MBA_Status stus)
        {
            if (stus == null)
            { return 0; }
            StatusDAL stuBLL = new StatusDAL();
            try
            {
                return stuBLL.CheckStatus(stus);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int ModifyEducation(DorsaLor.EducationMBA reg)
        {
            if (reg == null)
            { return 0; }
            EducationDAL regBLL = new EducationDAL();
            try
            {
                return regBLL.ModifyEducation(reg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Mirrors ModifyEducation but calls EducationDAL.ModifyLanguage; ModifyLanguageSP below
        /// differs only in calling EducationDAL.ModifyLanguageSP.
        /// </summary>
        public int ModifyLanguage(DorsaLor.EducationMBA reg)
        {
            if (reg == null)
            { return 0; }
            EducationDAL regBLL = new EducationDAL();
            try
            {
                return regBLL.ModifyLanguage(reg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int ModifyLanguageSP(DorsaLor.EducationMBA reg)
        {
            if (reg == null)
            { return 0; }
            EducationDAL regBLL = new EducationDAL();
            try
            {
                return regBLL.ModifyLanguageSP(reg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Rejects only null; an empty id is forwarded to EducationDAL.DeleteEducation.
        /// </summary>
        public int DeleteEducation(string id)
        {
            if (id == null)
            { return 0; }
            EducationDAL eBLL = new EducationDAL();
            try
            {
                return eBLL.DeleteEducation(id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int CheckEducation(string User,string id,string type)
        {
            // Only id is null-checked, so a null User or type still reaches EducationDAL. For
            // example, ("u1", null, "x") returns 0 at once, while (null, "7", "x") is forwarded.
            if (id == null)
            { return 0; }

            EducationDAL regBLL = new EducationDAL();
            try
            {
                return regBLL.CheckEducation(User, id, type);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int CheckEducationClass(string User, string type, string vclass)
        {
            // Here the guard is on User instead of id, so type and vclass may reach EducationDAL
            // as null.
            if (User == null)
            { return 0; }

            EducationDAL regBLL = new EducationDAL();
            try
            {
                return regBLL.CheckEducationClass(User, type, vclass);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int CheckLanguage(string User, string id, string type,string lan)
        {
            // Guards only id, as CheckEducation does, and passes lan as an extra argument.
            if (id == null)
            { return 0; }

            EducationDAL regBLL = new EducationDAL();
            try
            {
                return regBLL.CheckLanguage(User, id, type, lan);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DorsaLor.EducationMBA SelectEducation(string id, string user)
        {
            // Looks up by id and user together; a null id gives null, but a null user does not
            // stop the call.
            if (id == null)
            { return null; }
            EducationDAL regBLL = new EducationDAL();
            try
            {
                return regBLL.SelectEducation(id,user);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// WhereSql goes to EducationDAL unchecked, unlike CourseAngeBell's table query, which
        /// refuses empty filters.
        /// </summary>
        public System.Data.DataTable SelectDt_Education(string WhereSql)
        {
            EducationDAL eBLL = new EducationDAL();
            return eBLL.SelectDt_Education(WhereSql);
        }
    }
}
