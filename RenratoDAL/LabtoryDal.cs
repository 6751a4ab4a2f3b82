/*
 * Stores lab booking rows in RENRATO_LABTORY, keyed by vId, using a per-instance OracleHelper.
 * AddLab and ModifyLab write every column from the same Params array, while UpdateStatusLab
 * changes only Statuslab. SelectLab maps one row back into a DLabtory, converting PersonNum to a
 * double and dateS to a date when they are present.
 */
using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    /// <summary>
    /// 实训实验数据访问类 (RENRATO_LABTORY)
    /// </summary>
    public class LabtoryDal
    {
        OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 增加实验预约
        /// </summary>
        public int AddLab(DorsaLor.DLabtory reg)
        {
            // The column list and the placeholder list hold the same seventeen names in the same
            // order, matching the Params array.
            string sql = "insert into RENRATO_LABTORY(vId,NF,TelMan,Email,PersonNum,typeLab,Statuslab,Tel,Remarklab,CLASS,Lesson,ENVIRONMENT,LabName,TEACHER,LessnTime,ITBOOK,dateS) values(:vId,:NF,:TelMan,:Email,:PersonNum,:typeLab,:Statuslab,:Tel,:Remarklab,:CLASS,:Lesson,:ENVIRONMENT,:LabName,:TEACHER,:LessnTime,:ITBOOK,:dateS)";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 修改实验预约状态
        /// </summary>
        public int UpdateStatusLab(DorsaLor.DLabtory reg)
        {
            // Only Statuslab is written and vId picks the row. The other DLabtory fields are bound
            // but have no placeholder in this statement.
            return orh.RunSql("update RENRATO_LABTORY set Statuslab=:Statuslab where vId=:vId", Params(reg));
        }

        /// <summary>
        /// 修改实验预约
        /// </summary>
        public int ModifyLab(DorsaLor.DLabtory reg)
        {
            // Also sets Statuslab, so a full modify overwrites the status set by UpdateStatusLab.
            string sql = "update RENRATO_LABTORY set NF=:NF,TelMan=:TelMan,Email=:Email,PersonNum=:PersonNum,typeLab=:typeLab,Statuslab=:Statuslab,Tel=:Tel,Remarklab=:Remarklab,CLASS=:CLASS,Lesson=:Lesson,ENVIRONMENT=:ENVIRONMENT,LabName=:LabName,TEACHER=:TEACHER,LessnTime=:LessnTime,ITBOOK=:ITBOOK,dateS=:dateS where vId=:vId";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 删除实验预约
        /// </summary>
        public int DeleteLab(string id)
        {
            return orh.RunSql("delete from RENRATO_LABTORY where vId=:vId", new OracleParameter("vId", id));
        }

        /// <summary>
        /// 按条件查询实验预约
        /// </summary>
        public DataTable SelectDt_Reg(string WhereSql)
        {
            string sql = "select * from RENRATO_LABTORY";
            // "Statuslab='1'" gives select * from RENRATO_LABTORY where Statuslab='1'; null or
            // empty lists every booking.
            if (!string.IsNullOrEmpty(WhereSql))
                sql += " where " + WhereSql;
            return orh.GetDs(sql).Tables[0];
        }

        /// <summary>
        /// 按编号查找实验预约，没有返回null
        /// </summary>
        public DorsaLor.DLabtory SelectLab(string id)
        {
            DataTable dt = orh.GetDs("select * from RENRATO_LABTORY where vId=:vId", new OracleParameter("vId", id)).Tables[0];
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            DorsaLor.DLabtory reg = new DorsaLor.DLabtory();
            reg.vId = dr["vId"].ToString();
            reg.NF = dr["NF"].ToString();
            reg.TelMan = dr["TelMan"].ToString();
            reg.Email = dr["Email"].ToString();
            if (dr["PersonNum"] != DBNull.Value)
                reg.PersonNum = Convert.ToDouble(dr["PersonNum"]);
            // The remaining text columns use ToString, so a database null becomes "".
            reg.typeLab = dr["typeLab"].ToString();
            reg.Statuslab = dr["Statuslab"].ToString();
            reg.Tel = dr["Tel"].ToString();
            reg.Remarklab = dr["Remarklab"].ToString();
            reg.CLASS = dr["CLASS"].ToString();
            reg.Lesson = dr["Lesson"].ToString();
            reg.ENVIRONMENT = dr["ENVIRONMENT"].ToString();
            reg.LabName = dr["LabName"].ToString();
            reg.TEACHER = dr["TEACHER"].ToString();
            reg.LessnTime = dr["LessnTime"].ToString();
            reg.ITBOOK = dr["ITBOOK"].ToString();
            // dateS gets the same guard before Convert.ToDateTime.
            if (dr["dateS"] != DBNull.Value)
                reg.dateS = Convert.ToDateTime(dr["dateS"]);
            return reg;
        }

        private static OracleParameter[] Params(DorsaLor.DLabtory reg)
        {
            // The same array serves the insert, the full update and UpdateStatusLab, and its names
            // must match the placeholders.
            return new OracleParameter[] {
                new OracleParameter("vId", reg.vId),
                new OracleParameter("NF", reg.NF),
                new OracleParameter("TelMan", reg.TelMan),
                new OracleParameter("Email", reg.Email),
                new OracleParameter("PersonNum", reg.PersonNum),
                new OracleParameter("typeLab", reg.typeLab),
                new OracleParameter("Statuslab", reg.Statuslab),
                new OracleParameter("Tel", reg.Tel),
                new OracleParameter("Remarklab", reg.Remarklab),
                new OracleParameter("CLASS", reg.CLASS),
                new OracleParameter("Lesson", reg.Lesson),
                new OracleParameter("ENVIRONMENT", reg.ENVIRONMENT),
                new OracleParameter("LabName", reg.LabName),
                new OracleParameter("TEACHER", reg.TEACHER),
                new OracleParameter("LessnTime", reg.LessnTime),
                new OracleParameter("ITBOOK", reg.ITBOOK),
                new OracleParameter("dateS", reg.dateS)
            };
        }
    }
}
