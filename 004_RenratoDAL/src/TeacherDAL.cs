using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class TeacherDAL
    {
        public int AddTeacher(DorsaLor.MBA_Teacher reg)
        {
            throw new NotImplementedException();
        }

        public int UpdateTeacher(DorsaLor.MBA_Teacher reg)
        {
            throw new NotImplementedException();
        }

        public int InsertOriginTeacher(DorsaLor.MBA_Teacher reg)
        {
            throw new NotImplementedException();
        }

        public int CheckTeacher(string id)
        {
            throw new NotImplementedException();
        }

        public int SdRetire(DorsaLor.MBA_Teacher gh)
        {
            throw new NotImplementedException();
        }

        public DataTable SelectDt_Teacher(string WhereSql)
        {
            throw new NotImplementedException();
        }

        public int DeleteTeacher(string id)
        {
            throw new NotImplementedException();
        }

        public DorsaLor.MBA_Teacher SelectTeacher(string id)
        {
            throw new NotImplementedException();
        }
    }
}
