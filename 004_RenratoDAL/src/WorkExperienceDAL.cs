using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class WorkExperienceDAL
    {
        public int AddWork(DorsaLor.WorkExperience reg)
        {
            throw new NotImplementedException();
        }

        public int ModifyWork(DorsaLor.WorkExperience reg)
        {
            throw new NotImplementedException();
        }

        public int DeleteWork(string id)
        {
            throw new NotImplementedException();
        }

        public DorsaLor.WorkExperience SelectWork(string id)
        {
            throw new NotImplementedException();
        }

        public DataTable SelectDt_Work(string WhereSql)
        {
            throw new NotImplementedException();
        }
    }
}
