using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class MbaFromDAL
    {
        public int AddMbaFrom(DorsaLor.MbaFrom reg)
        {
            throw new NotImplementedException();
        }

        public int CheckMbaFromB(string User, string type)
        {
            throw new NotImplementedException();
        }

        public int CheckMbaFrom(string User, string type, string cont)
        {
            throw new NotImplementedException();
        }

        public int CheckMbaFromId(string id)
        {
            throw new NotImplementedException();
        }

        public int ModifyMbaFrom(DorsaLor.MbaFrom reg)
        {
            throw new NotImplementedException();
        }

        public int DeleteMbaFrom(string id)
        {
            throw new NotImplementedException();
        }

        public DataTable SelectDt_MbaFrom(string WhereSql)
        {
            throw new NotImplementedException();
        }

        public DorsaLor.MbaFrom SelectMbaFrom(string id)
        {
            throw new NotImplementedException();
        }
    }
}
