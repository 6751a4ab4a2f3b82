/*
 * Reads and writes tutor grouping rows of RENRATO_SANDT, keyed by Id, through a per-instance
 * OracleHelper. Add and Update bind all twelve values from Params by name and return the helper's
 * integer result. SelectSandt maps a row back into a SandtModel, and SelectDT_Sandt returns raw
 * rows filtered by a caller-written condition.
 */
using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    /// <summary>
    /// 导师分组编排数据访问类 (RENRATO_SANDT)
    /// </summary>
    public class SandtDAL
    {
        OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 增加导师分组编排
        /// </summary>
        public int AddSandt(DorsaLor.SandtModel reg)
        {
            // Id comes from the model, and nothing here checks whether it is already used.
            string sql = "insert into RENRATO_SANDT(Id,Tname,Sid,Sname,Nf,Cid,Cname,Gid,Kid,Dbnum,Tdate,Vsb) values(:Id,:Tname,:Sid,:Sname,:Nf,:Cid,:Cname,:Gid,:Kid,:Dbnum,:Tdate,:Vsb)";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 修改导师分组编排
        /// </summary>
        public int UpdateSandt(DorsaLor.SandtModel reg)
        {
            // Every column except Id is rewritten, so any field empty in the model replaces the
            // stored value.
            string sql = "update RENRATO_SANDT set Tname=:Tname,Sid=:Sid,Sname=:Sname,Nf=:Nf,Cid=:Cid,Cname=:Cname,Gid=:Gid,Kid=:Kid,Dbnum=:Dbnum,Tdate=:Tdate,Vsb=:Vsb where Id=:Id";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 删除导师分组编排
        /// </summary>
        public int DeleteSandt(string id)
        {
            // Removes every row whose Id equals id.
            return orh.RunSql("delete from RENRATO_SANDT where Id=:Id", new OracleParameter("Id", id));
        }

        /// <summary>
        /// 按编号查找导师分组编排，没有返回null
        /// </summary>
        public DorsaLor.SandtModel SelectSandt(string id)
        {
            // Only the first row of the first table is mapped.
            DataTable dt = orh.GetDs("select * from RENRATO_SANDT where Id=:Id", new OracleParameter("Id", id)).Tables[0];
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            DorsaLor.SandtModel reg = new DorsaLor.SandtModel();
            // ToString maps a database null to an empty string rather than null.
            reg.Id = dr["Id"].ToString();
            reg.Tname = dr["Tname"].ToString();
            reg.Sid = dr["Sid"].ToString();
            reg.Sname = dr["Sname"].ToString();
            reg.Nf = dr["Nf"].ToString();
            reg.Cid = dr["Cid"].ToString();
            reg.Cname = dr["Cname"].ToString();
            reg.Gid = dr["Gid"].ToString();
            reg.Kid = dr["Kid"].ToString();
            reg.Dbnum = dr["Dbnum"].ToString();
            // Tdate is converted only when not DBNull, since Convert.ToDateTime cannot take
            // DBNull; otherwise the model keeps the value it was created with.
            if (dr["Tdate"] != DBNull.Value)
                reg.Tdate = Convert.ToDateTime(dr["Tdate"]);
            reg.Vsb = dr["Vsb"].ToString();
            return reg;
        }

        /// <summary>
        /// 按条件查询导师分组编排
        /// </summary>
        public DataTable SelectDT_Sandt(string WhereSql)
        {
            string sql = "select * from RENRATO_SANDT";
            // WhereSql is appended verbatim after " where "; null or empty returns the whole
            // table.
            if (!string.IsNullOrEmpty(WhereSql))
                sql += " where " + WhereSql;
            return orh.GetDs(sql).Tables[0];
        }

        /// <summary>
        /// Twelve parameters, one per column; they must change together with both SQL strings and
        /// with SelectSandt.
        /// </summary>
        private static OracleParameter[] Params(DorsaLor.SandtModel reg)
        {
            return new OracleParameter[] {
                new OracleParameter("Id", reg.Id),
                new OracleParameter("Tname", reg.Tname),
                new OracleParameter("Sid", reg.Sid),
                new OracleParameter("Sname", reg.Sname),
                new OracleParameter("Nf", reg.Nf),
                new OracleParameter("Cid", reg.Cid),
                new OracleParameter("Cname", reg.Cname),
                new OracleParameter("Gid", reg.Gid),
                new OracleParameter("Kid", reg.Kid),
                new OracleParameter("Dbnum", reg.Dbnum),
                new OracleParameter("Tdate", reg.Tdate),
                new OracleParameter("Vsb", reg.Vsb)
            };
        }
    }
}
