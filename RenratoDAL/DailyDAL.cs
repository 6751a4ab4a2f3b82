/*
 * Stores and reads RENRATO_DAILY rows keyed by Id through a per-instance OracleHelper. AddDaily
 * and UpdateDaily both bind the same Params array, so the insert and the update write the same set
 * of columns. CheckDailyId lets a caller test for an existing Id before inserting. SelectDaily
 * maps the first matching row back into a DailyModel and converts numeric and date columns only
 * when they are not null.
 */
using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    /// <summary>
    /// 课日程记录数据访问类 (RENRATO_DAILY)
    /// </summary>
    public class DailyDAL
    {
        OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 增加日程
        /// </summary>
        public int AddDaily(DorsaLor.DailyModel reg)
        {
            string sql = "insert into RENRATO_DAILY(Id,Zc,Zj,Nr,Title,RQ,KTIME,JTIME,IMP,Vtype,ImputMan,CreateDate,VDate) values(:Id,:Zc,:Zj,:Nr,:Title,:RQ,:KTIME,:JTIME,:IMP,:Vtype,:ImputMan,:CreateDate,:VDate)";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 修改日程
        /// </summary>
        public int UpdateDaily(DorsaLor.DailyModel reg)
        {
            // Id is not in the set list and only picks the row, so an update whose Id matches
            // nothing changes no row.
            string sql = "update RENRATO_DAILY set Zc=:Zc,Zj=:Zj,Nr=:Nr,Title=:Title,RQ=:RQ,KTIME=:KTIME,JTIME=:JTIME,IMP=:IMP,Vtype=:Vtype,ImputMan=:ImputMan,CreateDate=:CreateDate,VDate=:VDate where Id=:Id";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 按编号统计日程数，判断是否重复
        /// </summary>
        public int CheckDailyId(string id)
        {
            // A count above 0 means the Id is already in use.
            return int.Parse(orh.RunSqlReturn("select count(*) from RENRATO_DAILY where Id=:Id", new OracleParameter("Id", id)));
        }

        /// <summary>
        /// 删除日程
        /// </summary>
        public int DeleteDaily(string id)
        {
            return orh.RunSql("delete from RENRATO_DAILY where Id=:Id", new OracleParameter("Id", id));
        }

        /// <summary>
        /// 按编号查找日程，没有返回null
        /// </summary>
        public DorsaLor.DailyModel SelectDaily(string id)
        {
            DataTable dt = orh.GetDs("select * from RENRATO_DAILY where Id=:Id", new OracleParameter("Id", id)).Tables[0];
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            DorsaLor.DailyModel reg = new DorsaLor.DailyModel();
            reg.Id = dr["Id"].ToString();
            // Zc and Zj are converted with Convert.ToInt32 only when present, since it throws on
            // DBNull. A null column leaves the property at the DailyModel default.
            if (dr["Zc"] != DBNull.Value)
                reg.Zc = Convert.ToInt32(dr["Zc"]);
            if (dr["Zj"] != DBNull.Value)
                reg.Zj = Convert.ToInt32(dr["Zj"]);
            // Text columns use ToString, which turns a database null into "".
            reg.Nr = dr["Nr"].ToString();
            reg.Title = dr["Title"].ToString();
            reg.RQ = dr["RQ"].ToString();
            reg.KTIME = dr["KTIME"].ToString();
            reg.JTIME = dr["JTIME"].ToString();
            reg.IMP = dr["IMP"].ToString();
            reg.Vtype = dr["Vtype"].ToString();
            reg.ImputMan = dr["ImputMan"].ToString();
            // CreateDate and VDate follow the same null guard as the numeric columns.
            if (dr["CreateDate"] != DBNull.Value)
                reg.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
            if (dr["VDate"] != DBNull.Value)
                reg.VDate = Convert.ToDateTime(dr["VDate"]);
            return reg;
        }

        private static OracleParameter[] Params(DorsaLor.DailyModel reg)
        {
            // Parameter names match the placeholders in both statements. The insert writes Id as a
            // column, while the update uses it only in the where clause.
            return new OracleParameter[] {
                new OracleParameter("Id", reg.Id),
                new OracleParameter("Zc", reg.Zc),
                new OracleParameter("Zj", reg.Zj),
                new OracleParameter("Nr", reg.Nr),
                new OracleParameter("Title", reg.Title),
                new OracleParameter("RQ", reg.RQ),
                new OracleParameter("KTIME", reg.KTIME),
                new OracleParameter("JTIME", reg.JTIME),
                new OracleParameter("IMP", reg.IMP),
                new OracleParameter("Vtype", reg.Vtype),
                new OracleParameter("ImputMan", reg.ImputMan),
                new OracleParameter("CreateDate", reg.CreateDate),
                new OracleParameter("VDate", reg.VDate)
            };
        }
    }
}
