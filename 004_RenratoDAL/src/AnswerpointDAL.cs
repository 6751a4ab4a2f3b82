using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class AnswerpointDAL
    {
        public int AddAnswerpoint(DorsaLor.AnswerpointModel reg)
        {
            throw new NotImplementedException();
        }

        public int UpdateAnswerpoint(DorsaLor.AnswerpointModel reg)
        {
            throw new NotImplementedException();
        }

        public int DeleteAnswerpoint(string id)
        {
            throw new NotImplementedException();
        }

        public DorsaLor.AnswerpointModel SelectAnswerpoint(string id)
        {
            throw new NotImplementedException();
        }

        public DataTable SelectDT_Answerpoint(string WhereSql)
        {
            throw new NotImplementedException();
        }
    }
}
