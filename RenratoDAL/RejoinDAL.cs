/*
 * Stores question-and-answer records in RENRATO_REJOIN, keyed by Rid, through a per-instance
 * OracleHelper. Each write binds named values from Params and returns the helper's integer result.
 * SelectRejoin maps one row back into a RejoinModel, and SelectDT_Rejoin returns raw rows filtered
 * by a caller-written condition.
 */
using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    /// <summary>
    /// 答疑数据访问类 (RENRATO_REJOIN)
    /// </summary>
    public class RejoinDAL
    {
        OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 增加答疑
        /// </summary>
        public int AddRejoin(DorsaLor.RejoinModel reg)
        {
            // Rid is supplied by the model and is not generated here.
            string sql = "insert into RENRATO_REJOIN(Rid,Sid,Question,Answer,Nf,Qdate,Teacher) values(:Rid,:Sid,:Question,:Answer,:Nf,:Qdate,:Teacher)";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 修改答疑
        /// </summary>
        public int UpdateRejoin(DorsaLor.RejoinModel reg)
        {
            // Rid is only used to find the row, so it cannot be changed through this update; the
            // other six columns are all rewritten from the model.
            string sql = "update RENRATO_REJOIN set Sid=:Sid,Question=:Question,Answer=:Answer,Nf=:Nf,Qdate=:Qdate,Teacher=:Teacher where Rid=:Rid";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 删除答疑
        /// </summary>
        public int DeleteRejoin(string id)
        {
            // Removes every row whose Rid equals id.
            return orh.RunSql("delete from RENRATO_REJOIN where Rid=:Rid", new OracleParameter("Rid", id));
        }

        /// <summary>
        /// 按编号查找答疑，没有返回null
        /// </summary>
        public DorsaLor.RejoinModel SelectRejoin(string id)
        {
            DataTable dt = orh.GetDs("select * from RENRATO_REJOIN where Rid=:Rid", new OracleParameter("Rid", id)).Tables[0];
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            DorsaLor.RejoinModel reg = new DorsaLor.RejoinModel();
            reg.Rid = dr["Rid"].ToString();
            reg.Sid = dr["Sid"].ToString();
            reg.Question = dr["Question"].ToString();
            reg.Answer = dr["Answer"].ToString();
            reg.Nf = dr["Nf"].ToString();
            // Qdate is the only date column, and it is read only when not DBNull; otherwise the
            // model keeps its own value.
            if (dr["Qdate"] != DBNull.Value)
                reg.Qdate = Convert.ToDateTime(dr["Qdate"]);
            reg.Teacher = dr["Teacher"].ToString();
            return reg;
        }

        /// <summary>
        /// 按条件查询答疑
        /// </summary>
        public DataTable SelectDT_Rejoin(string WhereSql)
        {
            string sql = "select * from RENRATO_REJOIN";
            // WhereSql is appended verbatim after " where "; null or empty returns every record.
            if (!string.IsNullOrEmpty(WhereSql))
                sql += " where " + WhereSql;
            return orh.GetDs(sql).Tables[0];
        }

        /// <summary>
        /// Seven parameters, one per column, named like the placeholders without the colon.
        /// </summary>
        private static OracleParameter[] Params(DorsaLor.RejoinModel reg)
        {
            return new OracleParameter[] {
                new OracleParameter("Rid", reg.Rid),
                new OracleParameter("Sid", reg.Sid),
                new OracleParameter("Question", reg.Question),
                new OracleParameter("Answer", reg.Answer),
                new OracleParameter("Nf", reg.Nf),
                new OracleParameter("Qdate", reg.Qdate),
                new OracleParameter("Teacher", reg.Teacher)
            };
        }
    }
}
