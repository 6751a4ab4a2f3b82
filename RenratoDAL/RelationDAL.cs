/*
 * Keeps scheduling rows in RENRATO_RELATION that link a student (Sid), lecturers (Tid, T1, T2) and
 * their dates. A row can be built in stages. AddRelationStudent inserts only the student part,
 * TeacherRelation later fills in the lecturer and its date, and UpdateRelation rewrites every
 * column. Each instance owns an OracleHelper, and all writes bind values from Params by name and
 * return the helper's integer result.
 */
using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    /// <summary>
    /// 讲师课日程安排数据访问类 (RENRATO_RELATION)
    /// </summary>
    public class RelationDAL
    {
        OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 增加安排
        /// </summary>
        public int AddRelation(DorsaLor.RelationModel reg)
        {
            // Full insert of all nineteen columns from the model.
            string sql = "insert into RENRATO_RELATION(Id,Sid,Sidname,Coach,Gid,Tid,Tidname,T1,T1name,T2,T2name,Stdate,Tdate,Dbnum,Dbgroup,Ktgroup,Czman,Nf,Vsb) values(:Id,:Sid,:Sidname,:Coach,:Gid,:Tid,:Tidname,:T1,:T1name,:T2,:T2name,:Stdate,:Tdate,:Dbnum,:Dbgroup,:Ktgroup,:Czman,:Nf,:Vsb)";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 增加学员安排(编号、学员、学员日期)
        /// </summary>
        public int AddRelationStudent(DorsaLor.RelationModel reg)
        {
            // Only Id, Sid, Sidname and Stdate are written, and every other column takes its table
            // default or null, though the full Params array is still passed; CheckRelationStudent
            // can be called first to see whether the student already has a row.
            return orh.RunSql("insert into RENRATO_RELATION(Id,Sid,Sidname,Stdate) values(:Id,:Sid,:Sidname,:Stdate)", Params(reg));
        }

        /// <summary>
        /// 按学员统计安排数，判断是否已安排
        /// </summary>
        public int CheckRelationStudent(string id)
        {
            // Counts by Sid, not Id: 0 means the student has no schedule row at all, and 2 means
            // two rows exist for that student.
            return int.Parse(orh.RunSqlReturn("select count(*) from RENRATO_RELATION where Sid=:Sid", new OracleParameter("Sid", id)));
        }

        /// <summary>
        /// 修改安排
        /// </summary>
        public int UpdateRelation(DorsaLor.RelationModel reg)
        {
            // Rewrites every column except Id from the model, so any field left blank in the model
            // overwrites the stored value.
            string sql = "update RENRATO_RELATION set Sid=:Sid,Sidname=:Sidname,Coach=:Coach,Gid=:Gid,Tid=:Tid,Tidname=:Tidname,T1=:T1,T1name=:T1name,T2=:T2,T2name=:T2name,Stdate=:Stdate,Tdate=:Tdate,Dbnum=:Dbnum,Dbgroup=:Dbgroup,Ktgroup=:Ktgroup,Czman=:Czman,Nf=:Nf,Vsb=:Vsb where Id=:Id";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 安排讲师(讲师、讲师日期)
        /// </summary>
        public int TeacherRelation(DorsaLor.RelationModel reg)
        {
            // Changes only Tid, Tidname and Tdate on the row with this Id; the other fields of reg
            // are passed in the array but not named by the statement.
            return orh.RunSql("update RENRATO_RELATION set Tid=:Tid,Tidname=:Tidname,Tdate=:Tdate where Id=:Id", Params(reg));
        }

        /// <summary>
        /// 删除安排
        /// </summary>
        public int DeleteRelation(string id)
        {
            // Deletes by Id, so other rows for the same student stay.
            return orh.RunSql("delete from RENRATO_RELATION where Id=:Id", new OracleParameter("Id", id));
        }

        /// <summary>
        /// 按编号查找安排，没有返回null
        /// </summary>
        public DorsaLor.RelationModel SelectRelation(string id)
        {
            DataTable dt = orh.GetDs("select * from RENRATO_RELATION where Id=:Id", new OracleParameter("Id", id)).Tables[0];
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            DorsaLor.RelationModel reg = new DorsaLor.RelationModel();
            reg.Id = dr["Id"].ToString();
            reg.Sid = dr["Sid"].ToString();
            reg.Sidname = dr["Sidname"].ToString();
            reg.Coach = dr["Coach"].ToString();
            reg.Gid = dr["Gid"].ToString();
            reg.Tid = dr["Tid"].ToString();
            reg.Tidname = dr["Tidname"].ToString();
            reg.T1 = dr["T1"].ToString();
            reg.T1name = dr["T1name"].ToString();
            reg.T2 = dr["T2"].ToString();
            reg.T2name = dr["T2name"].ToString();
            // Stdate and Tdate are converted only when not DBNull; Tdate may still be null for a
            // row written by AddRelationStudent, and then the model keeps its own value.
            if (dr["Stdate"] != DBNull.Value)
                reg.Stdate = Convert.ToDateTime(dr["Stdate"]);
            if (dr["Tdate"] != DBNull.Value)
                reg.Tdate = Convert.ToDateTime(dr["Tdate"]);
            reg.Dbnum = dr["Dbnum"].ToString();
            reg.Dbgroup = dr["Dbgroup"].ToString();
            reg.Ktgroup = dr["Ktgroup"].ToString();
            reg.Czman = dr["Czman"].ToString();
            reg.Nf = dr["Nf"].ToString();
            reg.Vsb = dr["Vsb"].ToString();
            return reg;
        }

        /// <summary>
        /// 按条件查询安排
        /// </summary>
        public DataTable SelectDT_Relation(string WhereSql)
        {
            string sql = "select * from RENRATO_RELATION";
            // WhereSql is appended verbatim after " where "; null or empty returns all rows.
            if (!string.IsNullOrEmpty(WhereSql))
                sql += " where " + WhereSql;
            return orh.GetDs(sql).Tables[0];
        }

        /// <summary>
        /// One array serves all five write statements, and each statement names only the
        /// placeholders it needs.
        /// </summary>
        private static OracleParameter[] Params(DorsaLor.RelationModel reg)
        {
            return new OracleParameter[] {
                new OracleParameter("Id", reg.Id),
                new OracleParameter("Sid", reg.Sid),
                new OracleParameter("Sidname", reg.Sidname),
                new OracleParameter("Coach", reg.Coach),
                new OracleParameter("Gid", reg.Gid),
                new OracleParameter("Tid", reg.Tid),
                new OracleParameter("Tidname", reg.Tidname),
                new OracleParameter("T1", reg.T1),
                new OracleParameter("T1name", reg.T1name),
                new OracleParameter("T2", reg.T2),
                new OracleParameter("T2name", reg.T2name),
                new OracleParameter("Stdate", reg.Stdate),
                new OracleParameter("Tdate", reg.Tdate),
                new OracleParameter("Dbnum", reg.Dbnum),
                new OracleParameter("Dbgroup", reg.Dbgroup),
                new OracleParameter("Ktgroup", reg.Ktgroup),
                new OracleParameter("Czman", reg.Czman),
                new OracleParameter("Nf", reg.Nf),
                new OracleParameter("Vsb", reg.Vsb)
            };
        }
    }
}
