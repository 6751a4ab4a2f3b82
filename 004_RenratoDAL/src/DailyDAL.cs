using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class DailyDAL
    {
        public int AddDaily(DorsaLor.DailyModel reg)
        {
            throw new NotImplementedException();
        }

        public int UpdateDaily(DorsaLor.DailyModel reg)
        {
            throw new NotImplementedException();
        }

        public int CheckDailyId(string id)
        {
            throw new NotImplementedException();
        }

        public int DeleteDaily(string id)
        {
            throw new NotImplementedException();
        }

        public DorsaLor.DailyModel SelectDaily(string id)
        {
            throw new NotImplementedException();
        }
    }
}
