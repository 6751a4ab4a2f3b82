/*
 * Passes MBA_StudentInfo data between callers and StudentInfoDAL; this is the largest set of
 * wrappers in the layer. Nearly every method takes the whole model and calls the StudentInfoDAL
 * method of the same name, so StudentInfoDAL, not this class, decides which fields an update
 * touches. A null argument returns 0 before any DAL object exists. Otherwise StudentInfoDAL's
 * integer or exception goes back to the caller. The three select methods at the end break the
 * guard rule and forward their argument unchecked.
 */
using System;
using DorsaLor;
using RenratoDAL;

namespace PelvoTra
{
    public class StudentInfoBELL
    {

        /// <summary>
        /// Takes a user name, not a model. Null returns 0, and any other string, empty included,
        /// goes to StudentInfoDAL.FindMbaLv.
        /// </summary>
        public int FindMbaLv(string user)
        {
            if (user == null)
            { return 0; }

            StudentInfoDAL stuBLL = new StudentInfoDAL();

            try
            {
                return stuBLL.FindMbaLv(user);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes from a full model, while FindMbaLv above takes only a user name; a null model
        /// gives 0.
        /// </summary>
        public int UpdateMbaLv(DorsaLor.MBA_StudentInfo stus)
        {
            if (stus == null)
            { return 0; }

            StudentInfoDAL teBLL = new StudentInfoDAL();
            try
            {
                return teBLL.UpdateMbaLv(stus);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Separate from UpdateMbaEnroll below: both take the same model type but call different
        /// StudentInfoDAL methods, so callers pick by the DAL method they need.
        /// </summary>
        public int UpdateMbaEnrollnull(DorsaLor.MBA_StudentInfo stus)
        {
            if (stus == null)
            { return 0; }

            StudentInfoDAL teBLL = new StudentInfoDAL();
            try
            {
                return teBLL.UpdateMbaEnrollnull(stus);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Calls StudentInfoDAL.UpdateMbaEnroll; the MEM variant further down calls
        /// UpdateMbaEnrollMEM with the same kind of model.
        /// </summary>
        public int UpdateMbaEnroll(DorsaLor.MBA_StudentInfo stus)
        {
            if (stus == null)
            { return 0; }

            StudentInfoDAL teBLL = new StudentInfoDAL();
            try
            {
                return teBLL.UpdateMbaEnroll(stus);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Calls StudentInfoDAL.UpdateMba2014 with the model; null yields 0.
        /// </summary>
        public int UpdateMba2014(DorsaLor.MBA_StudentInfo stus)
        {
            if (stus == null)
            { return 0; }

            StudentInfoDAL teBLL = new StudentInfoDAL();
            try
            {
                return teBLL.UpdateMba2014(stus);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        

        /// <summary>
        /// Same guard and flow as UpdateMbaEnroll; only the DAL method differs.
        /// </summary>
        public int UpdateMbaEnrollMEM(DorsaLor.MBA_StudentInfo stus)
        {
            if (stus == null)
            { return 0; }

            StudentInfoDAL teBLL = new StudentInfoDAL();
            try
            {
                return teBLL.UpdateMbaEnrollMEM(stus);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Calls StudentInfoDAL.UpdateXmRceive; UpdateMbaRceive next differs only in the DAL method
        /// it uses.
        /// </summary>
        public int UpdateXmRceive(DorsaLor.MBA_StudentInfo stus)
        {
            if (stus == null)
            { return 0; }

            StudentInfoDAL teBLL = new StudentInfoDAL();
            try
            {
                return teBLL.UpdateXmRceive(stus);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateMbaRceive(DorsaLor.MBA_StudentInfo stus)
        {
            if (stus == null)
            { return 0; }

            StudentInfoDAL teBLL = new StudentInfoDAL();
            try
            {
                return teBLL.UpdateMbaRceive(stus);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Forwards the model to StudentInfoDAL.UpdateMbaXM under the same null guard.
        /// </summary>
        public int UpdateMbaXM(DorsaLor.MBA_StudentInfo stus)
        {
            if (stus == null)
            { return 0; }

            StudentInfoDAL teBLL = new StudentInfoDAL();
            try
            {
                return teBLL.UpdateMbaXM(stus);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// UpdateDegreePic and UpdatePic below both take the full model and differ only in the
        /// StudentInfoDAL method called.
        /// </summary>
        public int UpdateDegreePic(DorsaLor.MBA_StudentInfo stus)
        {
            if (stus == null)
            { return 0; }

            StudentInfoDAL teBLL = new StudentInfoDAL();
            try
            {
                return teBLL.UpdateDegreePic(stus);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdatePic(DorsaLor.MBA_StudentInfo stus)
        {
            if (stus == null)
            { return 0; }

            StudentInfoDAL teBLL = new StudentInfoDAL();
            try
            {
                return teBLL.UpdatePic(stus);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends the model to StudentInfoDAL.InsertStudentOrigin, a different path from
        /// AddStudentInfo below.
        /// </summary>
        public int InsertStudentOrigin(DorsaLor.MBA_StudentInfo stus)
        {
            if (stus == null)
            { return 0; }

            StudentInfoDAL teBLL = new StudentInfoDAL();
            try
            {
                return teBLL.InsertStudentOrigin(stus);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Calls StudentInfoDAL.AddStudentInfo. EMBA_studentBELL has a method with the same name
        /// that writes an Emba_Student through EMBA_studentDAL instead.
        /// </summary>
        public int AddStudentInfo(DorsaLor.MBA_StudentInfo stus)
        {
            if (stus == null)
            { return 0; }

            StudentInfoDAL teBLL = new StudentInfoDAL();
            try
            {
                return teBLL.AddStudentInfo(stus);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        

        public int CheckStudentInfoUser(string User)
        {
            // Checks by user name only; null gives 0 and an empty name is forwarded.
            if (User == null)
            { return 0; }
            StudentInfoDAL stsiBLL = new StudentInfoDAL();
            try
            {
                return stsiBLL.CheckStudentInfoUser(User);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int CheckStudentInfoId(string id)
        {
            // Checks by id; an empty id is still sent to StudentInfoDAL.
            if (id == null)
            { return 0; }

            StudentInfoDAL stuBLL = new StudentInfoDAL();

            try
            {
                return stuBLL.CheckStudentInfoId(id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Takes the full model, unlike the two checks above, which take a single string.
        /// </summary>
        public int CheckStudentInfo(DorsaLor.MBA_StudentInfo stus)
        {
            if (stus == null)
            { return 0; }
            StudentInfoDAL ssrBLL = new StudentInfoDAL();
            try
            {
                return ssrBLL.CheckStudentInfo(stus);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends the whole model to StudentInfoDAL.UpdateStudentGrades; StuGradeBELL handles
        /// StuGradeModel rows through its own DAL.
        /// </summary>
        public int UpdateStudentGrades(DorsaLor.MBA_StudentInfo stus)
        {
            if (stus == null)
            { return 0; }
            StudentInfoDAL ssrBLL = new StudentInfoDAL();
            try
            {
                return ssrBLL.UpdateStudentGrades(stus);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ModifyStudentInfo, Modify_STInfo and ModifyBkinform share the same guard and flow and
        /// differ only in the StudentInfoDAL method they call.
        /// </summary>
        public int ModifyStudentInfo(DorsaLor.MBA_StudentInfo stus)
        {
            if (stus == null)
            { return 0; }
            StudentInfoDAL ssrBLL = new StudentInfoDAL();
            try
            {
                return ssrBLL.ModifyStudentInfo(stus);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int Modify_STInfo(DorsaLor.MBA_StudentInfo stus)
        {
            if (stus == null)
            { return 0; }
            StudentInfoDAL ssrBLL = new StudentInfoDAL();
            try
            {
                return ssrBLL.Modify_STInfo(stus);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int ModifyBkinform(DorsaLor.MBA_StudentInfo stus)
        {
            if (stus == null)
            { return 0; }
            StudentInfoDAL ssrBLL = new StudentInfoDAL();
            try
            {
                return ssrBLL.ModifyBkinform(stus);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public int DeleteStudentInfo(string id)
        {
            // Rejects only null; an empty id reaches StudentInfoDAL.DeleteStudentInfo.
            if (id == null)
            { return 0; }
            StudentInfoDAL eBLL = new StudentInfoDAL();
            try
            {
                return eBLL.DeleteStudentInfo(id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// WhereSql goes to StudentInfoDAL unchecked.
        /// </summary>
        public System.Data.DataTable SelectDt_StudentInfo(string WhereSql)
        {
            StudentInfoDAL eBLL = new StudentInfoDAL();
            return eBLL.SelectDt_StudentInfo(WhereSql);
        }

        /// <summary>
        /// Has no null or empty check and no try block, so the id reaches
        /// StudentInfoDAL.SelectStudentInfo exactly as given.
        /// </summary>
        public DorsaLor.MBA_StudentInfo SelectStudentInfo(string id)
        {
            StudentInfoDAL eBLL = new StudentInfoDAL();
            return eBLL.SelectStudentInfo(id);
        }

        /// <summary>
        /// Also unguarded; it calls StudentInfoDAL.SelectStudentInfoId with the same kind of string
        /// argument.
        /// </summary>
        public DorsaLor.MBA_StudentInfo SelectStudentInfoId(string id)
        {
            StudentInfoDAL eBLL = new StudentInfoDAL();
            return eBLL.SelectStudentInfoId(id);
        }

    }
}
