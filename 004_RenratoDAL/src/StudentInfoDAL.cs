using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class StudentInfoDAL
    {
        public int FindMbaLv(string user)
        {
            throw new NotImplementedException();
        }

        public int UpdateMbaLv(DorsaLor.MBA_StudentInfo stus)
        {
            throw new NotImplementedException();
        }

        public int UpdateMbaEnrollnull(DorsaLor.MBA_StudentInfo stus)
        {
            throw new NotImplementedException();
        }

        public int UpdateMbaEnroll(DorsaLor.MBA_StudentInfo stus)
        {
            throw new NotImplementedException();
        }

        public int UpdateMba2014(DorsaLor.MBA_StudentInfo stus)
        {
            throw new NotImplementedException();
        }

        public int UpdateMbaEnrollMEM(DorsaLor.MBA_StudentInfo stus)
        {
            throw new NotImplementedException();
        }

        public int UpdateXmRceive(DorsaLor.MBA_StudentInfo stus)
        {
            throw new NotImplementedException();
        }

        public int UpdateMbaRceive(DorsaLor.MBA_StudentInfo stus)
        {
            throw new NotImplementedException();
        }

        public int UpdateMbaXM(DorsaLor.MBA_StudentInfo stus)
        {
            throw new NotImplementedException();
        }

        public int UpdateDegreePic(DorsaLor.MBA_StudentInfo stus)
        {
            throw new NotImplementedException();
        }

        public int InsertStudentOrigin(DorsaLor.MBA_StudentInfo stus)
        {
            throw new NotImplementedException();
        }

        public int AddStudentInfo(DorsaLor.MBA_StudentInfo stus)
        {
            throw new NotImplementedException();
        }

        public int CheckStudentInfoUser(string User)
        {
            throw new NotImplementedException();
        }

        public int CheckStudentInfoId(string id)
        {
            throw new NotImplementedException();
        }

        public int CheckStudentInfo(DorsaLor.MBA_StudentInfo stus)
        {
            throw new NotImplementedException();
        }

        public int UpdateStudentGrades(DorsaLor.MBA_StudentInfo stus)
        {
            throw new NotImplementedException();
        }

        public int ModifyStudentInfo(DorsaLor.MBA_StudentInfo stus)
        {
            throw new NotImplementedException();
        }

        public int Modify_STInfo(DorsaLor.MBA_StudentInfo stus)
        {
            throw new NotImplementedException();
        }

        public int ModifyBkinform(DorsaLor.MBA_StudentInfo stus)
        {
            throw new NotImplementedException();
        }

        public int DeleteStudentInfo(string id)
        {
            throw new NotImplementedException();
        }

        public DataTable SelectDt_StudentInfo(string WhereSql)
        {
            throw new NotImplementedException();
        }

        public DorsaLor.MBA_StudentInfo SelectStudentInfo(string id)
        {
            throw new NotImplementedException();
        }

        public DorsaLor.MBA_StudentInfo SelectStudentInfoId(string id)
        {
            throw new NotImplementedException();
        }
    }
}
