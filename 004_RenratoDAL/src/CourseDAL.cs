using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class CourseDAL
    {
        public int UpdateCourse(DorsaLor.MBA_Course reg)
        {
            throw new NotImplementedException();
        }

        public int AddCourse(DorsaLor.MBA_Course reg)
        {
            throw new NotImplementedException();
        }

        public int CheckCourseId(string id)
        {
            throw new NotImplementedException();
        }

        public int DeleteCourse(string id)
        {
            throw new NotImplementedException();
        }

        public DorsaLor.MBA_Course SelectCourse(string id)
        {
            throw new NotImplementedException();
        }
    }
}
