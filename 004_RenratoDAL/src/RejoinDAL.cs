using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class RejoinDAL
    {
        public int AddRejoin(DorsaLor.RejoinModel reg)
        {
            throw new NotImplementedException();
        }

        public int UpdateRejoin(DorsaLor.RejoinModel reg)
        {
            throw new NotImplementedException();
        }

        public int DeleteRejoin(string id)
        {
            throw new NotImplementedException();
        }

        public DorsaLor.RejoinModel SelectRejoin(string id)
        {
            throw new NotImplementedException();
        }

        public DataTable SelectDT_Rejoin(string WhereSql)
        {
            throw new NotImplementedException();
        }
    }
}
