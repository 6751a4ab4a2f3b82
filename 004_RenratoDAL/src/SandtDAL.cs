using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class SandtDAL
    {
        public int AddSandt(DorsaLor.SandtModel reg)
        {
            throw new NotImplementedException();
        }

        public int UpdateSandt(DorsaLor.SandtModel reg)
        {
            throw new NotImplementedException();
        }

        public int DeleteSandt(string id)
        {
            throw new NotImplementedException();
        }

        public DorsaLor.SandtModel SelectSandt(string id)
        {
            throw new NotImplementedException();
        }

        public DataTable SelectDT_Sandt(string WhereSql)
        {
            throw new NotImplementedException();
        }
    }
}
