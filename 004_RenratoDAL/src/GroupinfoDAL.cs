using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class GroupinfoDAL
    {
        public int AddGroupinfo(DorsaLor.GroupinfoModel reg)
        {
            throw new NotImplementedException();
        }

        public int UpdateGroupinfo(DorsaLor.GroupinfoModel reg)
        {
            throw new NotImplementedException();
        }

        public int DeleteGroupinfo(string id)
        {
            throw new NotImplementedException();
        }

        public DorsaLor.GroupinfoModel SelectGroupinfo(string id)
        {
            throw new NotImplementedException();
        }

        public DataTable SelectDT_Groupinfo(string WhereSql)
        {
            throw new NotImplementedException();
        }
    }
}
