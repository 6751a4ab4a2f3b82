using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class TsectionDAL
    {
        public int AddTsection(DorsaLor.TsectionModel reg)
        {
            throw new NotImplementedException();
        }

        public int CheckTsectionId(string id)
        {
            throw new NotImplementedException();
        }

        public int UpdateTsection(DorsaLor.TsectionModel reg)
        {
            throw new NotImplementedException();
        }

        public int DeleteTsection(string id)
        {
            throw new NotImplementedException();
        }

        public DorsaLor.TsectionModel SelectTsection(string id)
        {
            throw new NotImplementedException();
        }

        public DataTable SelectDT_Tsection(string WhereSql)
        {
            throw new NotImplementedException();
        }
    }
}
