using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    public class RelationDAL
    {
        public int AddRelation(DorsaLor.RelationModel reg)
        {
            throw new NotImplementedException();
        }

        public int AddRelationStudent(DorsaLor.RelationModel reg)
        {
            throw new NotImplementedException();
        }

        public int CheckRelationStudent(string id)
        {
            throw new NotImplementedException();
        }

        public int UpdateRelation(DorsaLor.RelationModel reg)
        {
            throw new NotImplementedException();
        }

        public int TeacherRelation(DorsaLor.RelationModel reg)
        {
            throw new NotImplementedException();
        }

        public int DeleteRelation(string id)
        {
            throw new NotImplementedException();
        }

        public DorsaLor.RelationModel SelectRelation(string id)
        {
            throw new NotImplementedException();
        }

        public DataTable SelectDT_Relation(string WhereSql)
        {
            throw new NotImplementedException();
        }
    }
}
