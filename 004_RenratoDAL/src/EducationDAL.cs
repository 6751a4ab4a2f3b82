using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class EducationDAL
    {
        public int AddEducation(DorsaLor.EducationMBA reg)
        {
            throw new NotImplementedException();
        }

        public int AddLanguage(DorsaLor.EducationMBA reg)
        {
            throw new NotImplementedException();
        }

        public int AddLanguageSP(DorsaLor.EducationMBA reg)
        {
            throw new NotImplementedException();
        }

        public int ModifyEducation(DorsaLor.EducationMBA reg)
        {
            throw new NotImplementedException();
        }

        public int ModifyLanguage(DorsaLor.EducationMBA reg)
        {
            throw new NotImplementedException();
        }

        public int ModifyLanguageSP(DorsaLor.EducationMBA reg)
        {
            throw new NotImplementedException();
        }

        public int DeleteEducation(string id)
        {
            throw new NotImplementedException();
        }

        public int CheckEducation(string User, string id, string type)
        {
            throw new NotImplementedException();
        }

        public int CheckEducationClass(string User, string type, string vclass)
        {
            throw new NotImplementedException();
        }

        public DorsaLor.EducationMBA SelectEducation(string id, string user)
        {
            throw new NotImplementedException();
        }

        public DataTable SelectDt_Education(string WhereSql)
        {
            throw new NotImplementedException();
        }
    }
}
