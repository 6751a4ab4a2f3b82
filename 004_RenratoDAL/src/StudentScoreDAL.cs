using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class StudentScoreDAL
    {
        public int AddStudentScore(DorsaLor.StudentScore stus)
        {
            throw new NotImplementedException();
        }

        public int CheckStudentScoreId(string id)
        {
            throw new NotImplementedException();
        }

        public int CheckStudentScore(DorsaLor.StudentScore stus)
        {
            throw new NotImplementedException();
        }

        public int ModifyStudentScore(DorsaLor.StudentScore stus)
        {
            throw new NotImplementedException();
        }

        public DorsaLor.StudentScore SelectStudentScore(string id)
        {
            throw new NotImplementedException();
        }

        public int DeleteStudentScore(string id)
        {
            throw new NotImplementedException();
        }

        public DataTable SelectDt_StudentScore(string WhereSql)
        {
            throw new NotImplementedException();
        }
    }
}
