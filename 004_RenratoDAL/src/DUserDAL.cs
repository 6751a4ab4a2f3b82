using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class DUserDAL
    {
        public int AddUser(DorsaLor.DUser reg)
        {
            throw new NotImplementedException();
        }

        public int CheckUser(string User, string Pwd)
        {
            throw new NotImplementedException();
        }

        public int CheckUserOnly(string User)
        {
            throw new NotImplementedException();
        }

        public int ModifyUser(DorsaLor.DUser reg)
        {
            throw new NotImplementedException();
        }

        public int DeleteUser(string id)
        {
            throw new NotImplementedException();
        }

        public DorsaLor.DUser SelectUser(string id)
        {
            throw new NotImplementedException();
        }

        public DataTable SelectDt_User(string WhereSql)
        {
            throw new NotImplementedException();
        }

        public int ModifyPassword(DorsaLor.DUser id)
        {
            throw new NotImplementedException();
        }
    }
}
