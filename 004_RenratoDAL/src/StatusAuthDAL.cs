using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class StatusAuthDAL
    {
        public int AddStatusAuth(DorsaLor.MBA_StatusAuth stus)
        {
            throw new NotImplementedException();
        }

        public int ModifyStatusAuth(DorsaLor.MBA_StatusAuth stus)
        {
            throw new NotImplementedException();
        }

        public int DeleteStatusAuth(string id)
        {
            throw new NotImplementedException();
        }

        public DataTable SelectDt_StatusAuth(string WhereSql)
        {
            throw new NotImplementedException();
        }
    }
}
