using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class ATDCourseDAL
    {
        public int AddATDCourse(DorsaLor.ATDCourseModel reg)
        {
            throw new NotImplementedException();
        }

        public int UpdateATDCourse(DorsaLor.ATDCourseModel reg)
        {
            throw new NotImplementedException();
        }

        public int DeleteATDCourse(string id)
        {
            throw new NotImplementedException();
        }

        public DorsaLor.ATDCourseModel SelectATDCourse(string id)
        {
            throw new NotImplementedException();
        }

        public DataTable SelectDT_ATDCourse(string WhereSql)
        {
            throw new NotImplementedException();
        }
    }
}
