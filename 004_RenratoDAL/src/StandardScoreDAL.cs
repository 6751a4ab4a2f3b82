using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class StandardScoreDAL
    {
        public int AddStandardScore(DorsaLor.StandardScore stus)
        {
            throw new NotImplementedException();
        }

        public int CheckStandardScoreId(string id)
        {
            throw new NotImplementedException();
        }

        public int CheckStandardScore(DorsaLor.StandardScore stus)
        {
            throw new NotImplementedException();
        }

        public int ModifyStandardScore(DorsaLor.StandardScore stus)
        {
            throw new NotImplementedException();
        }

        public DorsaLor.StandardScore SelectStandardScore(string id)
        {
            throw new NotImplementedException();
        }

        public int DeleteStandardScore(string id)
        {
            throw new NotImplementedException();
        }

        public DataTable SelectDt_StandardScore(string WhereSql)
        {
            throw new NotImplementedException();
        }
    }
}
