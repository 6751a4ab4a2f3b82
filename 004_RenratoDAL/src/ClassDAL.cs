using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class ClassDAL
    {
        public int AddClass(DorsaLor.ClassModel reg)
        {
            throw new NotImplementedException();
        }

        public int UpdateClass(DorsaLor.ClassModel reg)
        {
            throw new NotImplementedException();
        }

        public int DeleteClass(string id)
        {
            throw new NotImplementedException();
        }

        public DorsaLor.ClassModel SelectClass(string id)
        {
            throw new NotImplementedException();
        }

        public DataTable SelectDT_Class(string WhereSql)
        {
            throw new NotImplementedException();
        }
    }
}
