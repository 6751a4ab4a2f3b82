using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class StuGradeDAL
    {
        public int AddStuGrade(DorsaLor.StuGradeModel reg)
        {
            throw new NotImplementedException();
        }

        public int UpdateStuGrade(DorsaLor.StuGradeModel reg)
        {
            throw new NotImplementedException();
        }

        public int DeleteStuGrade(string id)
        {
            throw new NotImplementedException();
        }

        public DorsaLor.StuGradeModel SelectStuGrade(string id)
        {
            throw new NotImplementedException();
        }

        public DataTable SelectDT_StuGrade(string WhereSql)
        {
            throw new NotImplementedException();
        }
    }
}
