using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class MBA_RegDAL
    {
        public int AddReg(DorsaLor.MBA_regModel reg)
        {
            throw new NotImplementedException();
        }

        public int UpdateRegLv(DorsaLor.MBA_regModel reg, int NF)
        {
            throw new NotImplementedException();
        }

        public int CheckStudentUser(string User, string Pwd)
        {
            throw new NotImplementedException();
        }

        public int CheckRegId(string id)
        {
            throw new NotImplementedException();
        }

        public int ModifyReg(DorsaLor.MBA_regModel reg)
        {
            throw new NotImplementedException();
        }

        public int DeleteReg(string id)
        {
            throw new NotImplementedException();
        }

        public DataTable SelectDt_Reg(string WhereSql)
        {
            throw new NotImplementedException();
        }

        public DorsaLor.MBA_regModel SelectReg(string id)
        {
            throw new NotImplementedException();
        }
    }
}
