/*
 * Maps RENRATO_ANSWERPOINT rows to and from DorsaLor.AnswerpointModel through OracleHelper, with a
 * fresh connection per call. The twelve columns Guidea through Answerd are read as integers and
 * Answerdate as a DateTime, each only when not null. The remaining columns are read as text.
 * Insert and update share the seventeen parameters built by Params, and the update matches rows on
 * Id.
 */
using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    /// <summary>
    /// 考题评分数据访问类 (RENRATO_ANSWERPOINT)
    /// </summary>
    public class AnswerpointDAL
    {
        OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 增加考题评分
        /// </summary>
        public int AddAnswerpoint(DorsaLor.AnswerpointModel reg)
        {
            // Placeholders are filled by name from Params. Adding a column therefore means
            // changing this statement, the update, Params and SelectAnswerpoint together.
            string sql = "insert into RENRATO_ANSWERPOINT(Id,Sid,Stname,Guidea,Guideb,Guidec,Guided,Annoa,Annob,Annoc,Annod,Answera,Answerb,Answerc,Answerd,Answerdate,Remark) values(:Id,:Sid,:Stname,:Guidea,:Guideb,:Guidec,:Guided,:Annoa,:Annob,:Annoc,:Annod,:Answera,:Answerb,:Answerc,:Answerd,:Answerdate,:Remark)";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 修改考题评分
        /// </summary>
        public int UpdateAnswerpoint(DorsaLor.AnswerpointModel reg)
        {
            // Every column except Id is overwritten. A caller changing one field must first load
            // the others, for example with SelectAnswerpoint, or they take whatever the model
            // holds.
            string sql = "update RENRATO_ANSWERPOINT set Sid=:Sid,Stname=:Stname,Guidea=:Guidea,Guideb=:Guideb,Guidec=:Guidec,Guided=:Guided,Annoa=:Annoa,Annob=:Annob,Annoc=:Annoc,Annod=:Annod,Answera=:Answera,Answerb=:Answerb,Answerc=:Answerc,Answerd=:Answerd,Answerdate=:Answerdate,Remark=:Remark where Id=:Id";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 删除考题评分
        /// </summary>
        public int DeleteAnswerpoint(string id)
        {
            // Returns how many rows were removed, 0 when no row has this Id.
            return orh.RunSql("delete from RENRATO_ANSWERPOINT where Id=:Id", new OracleParameter("Id", id));
        }

        /// <summary>
        /// 按编号查找考题评分，没有返回null
        /// </summary>
        public DorsaLor.AnswerpointModel SelectAnswerpoint(string id)
        {
            DataTable dt = orh.GetDs("select * from RENRATO_ANSWERPOINT where Id=:Id", new OracleParameter("Id", id)).Tables[0];
            // No matching row gives null, so callers must check before using the model.
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            DorsaLor.AnswerpointModel reg = new DorsaLor.AnswerpointModel();
            // Text columns use ToString, so a database null becomes an empty string.
            reg.Id = dr["Id"].ToString();
            reg.Sid = dr["Sid"].ToString();
            reg.Stname = dr["Stname"].ToString();
            // Each integer column is converted only when not null, leaving the model default
            // otherwise. Convert.ToInt32 rounds a fractional number to the nearest integer, with
            // halves going to the even one: 2.5 becomes 2, 3.5 becomes 4.
            if (dr["Guidea"] != DBNull.Value)
                reg.Guidea = Convert.ToInt32(dr["Guidea"]);
            if (dr["Guideb"] != DBNull.Value)
                reg.Guideb = Convert.ToInt32(dr["Guideb"]);
            if (dr["Guidec"] != DBNull.Value)
                reg.Guidec = Convert.ToInt32(dr["Guidec"]);
            if (dr["Guided"] != DBNull.Value)
                reg.Guided = Convert.ToInt32(dr["Guided"]);
            if (dr["Annoa"] != DBNull.Value)
                reg.Annoa = Convert.ToInt32(dr["Annoa"]);
            if (dr["Annob"] != DBNull.Value)
                reg.Annob = Convert.ToInt32(dr["Annob"]);
            if (dr["Annoc"] != DBNull.Value)
                reg.Annoc = Convert.ToInt32(dr["Annoc"]);
            if (dr["Annod"] != DBNull.Value)
                reg.Annod = Convert.ToInt32(dr["Annod"]);
            if (dr["Answera"] != DBNull.Value)
                reg.Answera = Convert.ToInt32(dr["Answera"]);
            if (dr["Answerb"] != DBNull.Value)
                reg.Answerb = Convert.ToInt32(dr["Answerb"]);
            if (dr["Answerc"] != DBNull.Value)
                reg.Answerc = Convert.ToInt32(dr["Answerc"]);
            if (dr["Answerd"] != DBNull.Value)
                reg.Answerd = Convert.ToInt32(dr["Answerd"]);
            // A null date leaves the model's default DateTime instead of throwing.
            if (dr["Answerdate"] != DBNull.Value)
                reg.Answerdate = Convert.ToDateTime(dr["Answerdate"]);
            reg.Remark = dr["Remark"].ToString();
            return reg;
        }

        /// <summary>
        /// 按条件查询考题评分
        /// </summary>
        public DataTable SelectDT_Answerpoint(string WhereSql)
        {
            string sql = "select * from RENRATO_ANSWERPOINT";
            // A null or empty condition lists the whole table. Any other text is appended after
            // where verbatim, with no parameters.
            if (!string.IsNullOrEmpty(WhereSql))
                sql += " where " + WhereSql;
            return orh.GetDs(sql).Tables[0];
        }

        /// <summary>
        /// The names here must match every :placeholder in the insert and update statements; a
        /// missing one leaves that variable unbound and the statement fails.
        /// </summary>
        private static OracleParameter[] Params(DorsaLor.AnswerpointModel reg)
        {
            return new OracleParameter[] {
                new OracleParameter("Id", reg.Id),
                new OracleParameter("Sid", reg.Sid),
                new OracleParameter("Stname", reg.Stname),
                new OracleParameter("Guidea", reg.Guidea),
                new OracleParameter("Guideb", reg.Guideb),
                new OracleParameter("Guidec", reg.Guidec),
                new OracleParameter("Guided", reg.Guided),
                new OracleParameter("Annoa", reg.Annoa),
                new OracleParameter("Annob", reg.Annob),
                new OracleParameter("Annoc", reg.Annoc),
                new OracleParameter("Annod", reg.Annod),
                new OracleParameter("Answera", reg.Answera),
                new OracleParameter("Answerb", reg.Answerb),
                new OracleParameter("Answerc", reg.Answerc),
                new OracleParameter("Answerd", reg.Answerd),
                new OracleParameter("Answerdate", reg.Answerdate),
                new OracleParameter("Remark", reg.Remark)
            };
        }
    }
}
