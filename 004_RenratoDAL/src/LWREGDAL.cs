using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class LWREGDAL
    {
        public int AddLWREG(DorsaLor.LWREGModel reg)
        {
            throw new NotImplementedException();
        }

        public int UpdateLWREG(DorsaLor.LWREGModel reg)
        {
            throw new NotImplementedException();
        }

        public int DeleteLWREG(string id)
        {
            throw new NotImplementedException();
        }

        public int CheckStudentUser(string User1, string Pwd)
        {
            throw new NotImplementedException();
        }

        public int CheckRegId(string id)
        {
            throw new NotImplementedException();
        }

        public DorsaLor.LWREGModel SelectLWREG(string id)
        {
            throw new NotImplementedException();
        }

        public DataTable SelectDT_LWREG(string WhereSql)
        {
            throw new NotImplementedException();
        }
    }
}
