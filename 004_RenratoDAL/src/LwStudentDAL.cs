using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class LwStudentDAL
    {
        public static bool Add(DorsaLor.LwStudentModel stu)
        {
            throw new NotImplementedException();
        }

        public static bool Delete(string strID)
        {
            throw new NotImplementedException();
        }

        public static bool Modify(DorsaLor.LwStudentModel stu)
        {
            throw new NotImplementedException();
        }

        public static bool UpdateStudent(DorsaLor.LwStudentModel stu)
        {
            throw new NotImplementedException();
        }

        public static bool InsertCourseStudent(DorsaLor.LwStudentModel stu)
        {
            throw new NotImplementedException();
        }

        public static DorsaLor.LwStudentModel SelectStudent(string id)
        {
            throw new NotImplementedException();
        }

        public static DataSet GetList()
        {
            throw new NotImplementedException();
        }
    }
}
