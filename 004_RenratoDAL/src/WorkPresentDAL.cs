using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class WorkPresentDAL
    {
        public int AddWorkP(DorsaLor.WorkPresent reg)
        {
            throw new NotImplementedException();
        }

        public int CheckWorkP(string User)
        {
            throw new NotImplementedException();
        }

        public int ModifyWorkP(DorsaLor.WorkPresent reg)
        {
            throw new NotImplementedException();
        }

        public int DeleteWorkP(string id)
        {
            throw new NotImplementedException();
        }

        public DorsaLor.WorkPresent SelectWorkP(string id)
        {
            throw new NotImplementedException();
        }

        public DataTable SelectDt_WorkP(string WhereSql)
        {
            throw new NotImplementedException();
        }
    }
}
