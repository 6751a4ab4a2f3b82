using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class CourseArrangeDAL
    {
        public int AddCourseKb(DorsaLor.CourseArrangeModel reg)
        {
            throw new NotImplementedException();
        }

        public int CheckCourseId(string id)
        {
            throw new NotImplementedException();
        }

        public int DeleteCoursekb(string id)
        {
            throw new NotImplementedException();
        }

        public DorsaLor.CourseArrangeModel SelectCourse(string id)
        {
            throw new NotImplementedException();
        }

        public DataTable SelectDt_CourseArrange(string WhereSql)
        {
            throw new NotImplementedException();
        }
    }
}
