using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class StatusDAL
    {
        public int CheckStatusId(string id)
        {
            throw new NotImplementedException();
        }

        public int CheckStatus(DorsaLor.MBA_Status stus)
        {
            throw new NotImplementedException();
        }

        public int AddStatus(DorsaLor.MBA_Status stus)
        {
            throw new NotImplementedException();
        }

        public int ModifyStatus(DorsaLor.MBA_Status stus)
        {
            throw new NotImplementedException();
        }

        public int DeleteStatus(string id)
        {
            throw new NotImplementedException();
        }

        public DataTable SelectDt_Status(string WhereSql)
        {
            throw new NotImplementedException();
        }
    }
}
