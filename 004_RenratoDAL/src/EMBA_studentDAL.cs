using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class EMBA_studentDAL
    {
        public int AddStudentInfo(DorsaLor.Emba_Student stus)
        {
            throw new NotImplementedException();
        }
    }
}
