using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class StandardDAL
    {
        public int AddStandard(DorsaLor.StandardModel reg)
        {
            throw new NotImplementedException();
        }

        public int UpdateStandard(DorsaLor.StandardModel reg)
        {
            throw new NotImplementedException();
        }

        public int DeleteStandard(string id)
        {
            throw new NotImplementedException();
        }

        public DorsaLor.StandardModel SelectStandard(string id)
        {
            throw new NotImplementedException();
        }

        public DataTable SelectDT_Standard(string WhereSql)
        {
            throw new NotImplementedException();
        }
    }
}
