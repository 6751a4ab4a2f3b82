using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class LWCourseDAL
    {
        public static bool Add(DorsaLor.LWCourseModel lwcourse)
        {
            throw new NotImplementedException();
        }

        public static bool Delete(string strID)
        {
            throw new NotImplementedException();
        }

        public static bool Modify(DorsaLor.LWCourseModel lwcourse)
        {
            throw new NotImplementedException();
        }

        public static DataSet GetList()
        {
            throw new NotImplementedException();
        }
    }
}
