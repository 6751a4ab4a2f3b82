/*
 * Reads and writes RENRATO_TSECTION rows as DorsaLor.TsectionModel objects through the instance's
 * OracleHelper. AddTsection and UpdateTsection bind their ':name' markers to the 19 parameters
 * that Params builds from one model. SelectTsection copies the first row with a given Id back into
 * a new model, or gives null. SelectDT_Tsection returns the raw table for a condition the caller
 * writes, and CheckTsectionId returns how many rows share an Id, which a caller can test before
 * adding.
 */
using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    /// <summary>
    /// 课程章节试题数据访问类 (RENRATO_TSECTION)
    /// </summary>
    public class TsectionDAL
    {
        OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 增加章节试题
        /// </summary>
        public int AddTsection(DorsaLor.TsectionModel reg)
        {
            // Every ':name' marker needs a Params entry of the same name, so a new column goes
            // here, in UpdateTsection and in Params.
            string sql = "insert into RENRATO_TSECTION(Id,Sid,Dbcs,MSSCORE,MsTG,MsYs,Vsb,SName,Guidepoint,Annopoint,Annoname,Answpoint,Answname,Guidevalue,Annovalue,Answvalue,Tpoint,Nf,Tdate) values(:Id,:Sid,:Dbcs,:MSSCORE,:MsTG,:MsYs,:Vsb,:SName,:Guidepoint,:Annopoint,:Annoname,:Answpoint,:Answname,:Guidevalue,:Annovalue,:Answvalue,:Tpoint,:Nf,:Tdate)";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 按编号统计章节试题数，判断是否重复
        /// </summary>
        public int CheckTsectionId(string id)
        {
            // Parses the count text with int.Parse; a result above 0 means the Id already exists.
            return int.Parse(orh.RunSqlReturn("select count(*) from RENRATO_TSECTION where Id=:Id", new OracleParameter("Id", id)));
        }

        /// <summary>
        /// 修改章节试题
        /// </summary>
        public int UpdateTsection(DorsaLor.TsectionModel reg)
        {
            // All 18 columns besides Id are overwritten from reg, so an unchanged field must
            // already carry its stored value.
            string sql = "update RENRATO_TSECTION set Sid=:Sid,Dbcs=:Dbcs,MSSCORE=:MSSCORE,MsTG=:MsTG,MsYs=:MsYs,Vsb=:Vsb,SName=:SName,Guidepoint=:Guidepoint,Annopoint=:Annopoint,Annoname=:Annoname,Answpoint=:Answpoint,Answname=:Answname,Guidevalue=:Guidevalue,Annovalue=:Annovalue,Answvalue=:Answvalue,Tpoint=:Tpoint,Nf=:Nf,Tdate=:Tdate where Id=:Id";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 删除章节试题
        /// </summary>
        public int DeleteTsection(string id)
        {
            return orh.RunSql("delete from RENRATO_TSECTION where Id=:Id", new OracleParameter("Id", id));
        }

        /// <summary>
        /// 按编号查找章节试题，没有返回null
        /// </summary>
        public DorsaLor.TsectionModel SelectTsection(string id)
        {
            // Only the first row is used; NULL text columns, MSSCORE among them, come back as ""
            // through DBNull's ToString.
            DataTable dt = orh.GetDs("select * from RENRATO_TSECTION where Id=:Id", new OracleParameter("Id", id)).Tables[0];
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            DorsaLor.TsectionModel reg = new DorsaLor.TsectionModel();
            reg.Id = dr["Id"].ToString();
            reg.Sid = dr["Sid"].ToString();
            // Dbcs here and Tdate below are converted only when not NULL; a NULL leaves the value
            // a new TsectionModel starts with.
            if (dr["Dbcs"] != DBNull.Value)
                reg.Dbcs = Convert.ToInt32(dr["Dbcs"]);
            reg.MSSCORE = dr["MSSCORE"].ToString();
            reg.MsTG = dr["MsTG"].ToString();
            reg.MsYs = dr["MsYs"].ToString();
            reg.Vsb = dr["Vsb"].ToString();
            reg.SName = dr["SName"].ToString();
            reg.Guidepoint = dr["Guidepoint"].ToString();
            reg.Annopoint = dr["Annopoint"].ToString();
            reg.Annoname = dr["Annoname"].ToString();
            reg.Answpoint = dr["Answpoint"].ToString();
            reg.Answname = dr["Answname"].ToString();
            reg.Guidevalue = dr["Guidevalue"].ToString();
            reg.Annovalue = dr["Annovalue"].ToString();
            reg.Answvalue = dr["Answvalue"].ToString();
            reg.Tpoint = dr["Tpoint"].ToString();
            reg.Nf = dr["Nf"].ToString();
            if (dr["Tdate"] != DBNull.Value)
                reg.Tdate = Convert.ToDateTime(dr["Tdate"]);
            return reg;
        }

        /// <summary>
        /// 按条件查询章节试题
        /// </summary>
        public DataTable SelectDT_Tsection(string WhereSql)
        {
            string sql = "select * from RENRATO_TSECTION";
            // WhereSql is appended unchanged after " where ", so "Sid='3'" gives "select * from
            // RENRATO_TSECTION where Sid='3'", and null or "" returns all rows.
            if (!string.IsNullOrEmpty(WhereSql))
                sql += " where " + WhereSql;
            return orh.GetDs(sql).Tables[0];
        }

        /// <summary>
        /// Builds one parameter per column, named as in the markers, with Dbcs and Tdate passed as
        /// the model holds them.
        /// </summary>
        private static OracleParameter[] Params(DorsaLor.TsectionModel reg)
        {
            return new OracleParameter[] {
                new OracleParameter("Id", reg.Id),
                new OracleParameter("Sid", reg.Sid),
                new OracleParameter("Dbcs", reg.Dbcs),
                new OracleParameter("MSSCORE", reg.MSSCORE),
                new OracleParameter("MsTG", reg.MsTG),
                new OracleParameter("MsYs", reg.MsYs),
                new OracleParameter("Vsb", reg.Vsb),
                new OracleParameter("SName", reg.SName),
                new OracleParameter("Guidepoint", reg.Guidepoint),
                new OracleParameter("Annopoint", reg.Annopoint),
                new OracleParameter("Annoname", reg.Annoname),
                new OracleParameter("Answpoint", reg.Answpoint),
                new OracleParameter("Answname", reg.Answname),
                new OracleParameter("Guidevalue", reg.Guidevalue),
                new OracleParameter("Annovalue", reg.Annovalue),
                new OracleParameter("Answvalue", reg.Answvalue),
                new OracleParameter("Tpoint", reg.Tpoint),
                new OracleParameter("Nf", reg.Nf),
                new OracleParameter("Tdate", reg.Tdate)
            };
        }
    }
}
