/*
 * Reads and writes rows of RENRATO_STANDARD, each identified by its Standname text rather than by
 * a separate Id. Each instance owns an OracleHelper. Writes bind ten named values from Params and
 * return the helper's integer result. SelectStandard turns one row back into a StandardModel,
 * converting Vlevel and Inputttime only when they are not null.
 */
using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    /// <summary>
    /// 标准数据访问类 (RENRATO_STANDARD)
    /// </summary>
    public class StandardDAL
    {
        OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 增加标准
        /// </summary>
        public int AddStandard(DorsaLor.StandardModel reg)
        {
            // Standname is the key, and it is taken from the model.
            string sql = "insert into RENRATO_STANDARD(Standname,Classa,Classb,Classc,Classd,Standard,Vlevel,Nf,Vsb,Inputttime) values(:Standname,:Classa,:Classb,:Classc,:Classd,:Standard,:Vlevel,:Nf,:Vsb,:Inputttime)";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 修改标准
        /// </summary>
        public int UpdateStandard(DorsaLor.StandardModel reg)
        {
            // Standname is only the match condition, so renaming a standard takes a delete
            // followed by a fresh insert.
            string sql = "update RENRATO_STANDARD set Classa=:Classa,Classb=:Classb,Classc=:Classc,Classd=:Classd,Standard=:Standard,Vlevel=:Vlevel,Nf=:Nf,Vsb=:Vsb,Inputttime=:Inputttime where Standname=:Standname";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 删除标准
        /// </summary>
        public int DeleteStandard(string id)
        {
            // The id argument is matched against the Standname column.
            return orh.RunSql("delete from RENRATO_STANDARD where Standname=:Standname", new OracleParameter("Standname", id));
        }

        /// <summary>
        /// 按编号查找标准，没有返回null
        /// </summary>
        public DorsaLor.StandardModel SelectStandard(string id)
        {
            DataTable dt = orh.GetDs("select * from RENRATO_STANDARD where Standname=:Standname", new OracleParameter("Standname", id)).Tables[0];
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            DorsaLor.StandardModel reg = new DorsaLor.StandardModel();
            reg.Standname = dr["Standname"].ToString();
            reg.Classa = dr["Classa"].ToString();
            reg.Classb = dr["Classb"].ToString();
            reg.Classc = dr["Classc"].ToString();
            reg.Classd = dr["Classd"].ToString();
            reg.Standard = dr["Standard"].ToString();
            // Vlevel is converted only when not DBNull; Convert.ToInt32 rounds a fractional value
            // to the nearest even whole number, so 3.5 gives 4 and 2.5 gives 2.
            if (dr["Vlevel"] != DBNull.Value)
                reg.Vlevel = Convert.ToInt32(dr["Vlevel"]);
            reg.Nf = dr["Nf"].ToString();
            reg.Vsb = dr["Vsb"].ToString();
            // Inputttime is spelled with three t's in the column, the model and the placeholder
            // alike, and all three must keep matching.
            if (dr["Inputttime"] != DBNull.Value)
                reg.Inputttime = Convert.ToDateTime(dr["Inputttime"]);
            return reg;
        }

        /// <summary>
        /// 按条件查询标准
        /// </summary>
        public DataTable SelectDT_Standard(string WhereSql)
        {
            string sql = "select * from RENRATO_STANDARD";
            // WhereSql is appended verbatim after " where "; null or empty returns every standard.
            if (!string.IsNullOrEmpty(WhereSql))
                sql += " where " + WhereSql;
            return orh.GetDs(sql).Tables[0];
        }

        /// <summary>
        /// Ten parameters serve AddStandard and UpdateStandard; the update names all ten, with
        /// Standname appearing only in its where clause.
        /// </summary>
        private static OracleParameter[] Params(DorsaLor.StandardModel reg)
        {
            return new OracleParameter[] {
                new OracleParameter("Standname", reg.Standname),
                new OracleParameter("Classa", reg.Classa),
                new OracleParameter("Classb", reg.Classb),
                new OracleParameter("Classc", reg.Classc),
                new OracleParameter("Classd", reg.Classd),
                new OracleParameter("Standard", reg.Standard),
                new OracleParameter("Vlevel", reg.Vlevel),
                new OracleParameter("Nf", reg.Nf),
                new OracleParameter("Vsb", reg.Vsb),
                new OracleParameter("Inputttime", reg.Inputttime)
            };
        }
    }
}
