/*
 * Reads and writes attendance rows of table RENRATO_ATDCOURSE through OracleHelper, each call
 * opening and closing its own connection. Insert and update share one parameter list that Params
 * builds from the model. The :name placeholders in both statements must therefore keep matching
 * its names. Lookups by Id are parameterised, while the list query appends caller-supplied SQL
 * text after where.
 */
using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    /// <summary>
    /// 课程考勤数据访问类 (RENRATO_ATDCOURSE)
    /// </summary>
    public class ATDCourseDAL
    {
        OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 增加课程考勤
        /// </summary>
        public int AddATDCourse(DorsaLor.ATDCourseModel reg)
        {
            // RunSql returns the affected row count, 1 for a successful insert. Database errors
            // are not caught anywhere on this path and reach the caller.
            string sql = "insert into RENRATO_ATDCOURSE(Id,Js,Cid,Cname,Cdate,IP,Week,Cteacher,Croom,Stid,Stname,ATDYes) values(:Id,:Js,:Cid,:Cname,:Cdate,:IP,:Week,:Cteacher,:Croom,:Stid,:Stname,:ATDYes)";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 修改课程考勤
        /// </summary>
        public int UpdateATDCourse(DorsaLor.ATDCourseModel reg)
        {
            // Id appears only in the where clause, so a model whose Id matches no row changes
            // nothing and 0 is returned.
            string sql = "update RENRATO_ATDCOURSE set Js=:Js,Cid=:Cid,Cname=:Cname,Cdate=:Cdate,IP=:IP,Week=:Week,Cteacher=:Cteacher,Croom=:Croom,Stid=:Stid,Stname=:Stname,ATDYes=:ATDYes where Id=:Id";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 删除课程考勤
        /// </summary>
        public int DeleteATDCourse(string id)
        {
            // Returns how many rows were deleted, 0 when no row has this Id.
            return orh.RunSql("delete from RENRATO_ATDCOURSE where Id=:Id", new OracleParameter("Id", id));
        }

        /// <summary>
        /// 按编号查找课程考勤，没有返回null
        /// </summary>
        public DorsaLor.ATDCourseModel SelectATDCourse(string id)
        {
            DataTable dt = orh.GetDs("select * from RENRATO_ATDCOURSE where Id=:Id", new OracleParameter("Id", id)).Tables[0];
            // Only the first matching row is mapped; any further rows with the same Id are
            // ignored.
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            DorsaLor.ATDCourseModel reg = new DorsaLor.ATDCourseModel();
            // Text columns go through ToString, so a database null becomes an empty string rather
            // than null.
            reg.Id = dr["Id"].ToString();
            reg.Js = dr["Js"].ToString();
            reg.Cid = dr["Cid"].ToString();
            reg.Cname = dr["Cname"].ToString();
            reg.Cdate = dr["Cdate"].ToString();
            reg.IP = dr["IP"].ToString();
            // Week is assigned only when not null, leaving the model's default otherwise.
            if (dr["Week"] != DBNull.Value)
                reg.Week = Convert.ToInt32(dr["Week"]);
            reg.Cteacher = dr["Cteacher"].ToString();
            reg.Croom = dr["Croom"].ToString();
            reg.Stid = dr["Stid"].ToString();
            reg.Stname = dr["Stname"].ToString();
            reg.ATDYes = dr["ATDYes"].ToString();
            return reg;
        }

        /// <summary>
        /// 按条件查询课程考勤
        /// </summary>
        public DataTable SelectDT_ATDCourse(string WhereSql)
        {
            string sql = "select * from RENRATO_ATDCOURSE";
            // A null or empty condition returns the whole table. Otherwise the text is appended
            // verbatim, so "Stid='1'" gives "select * from RENRATO_ATDCOURSE where Stid='1'".
            if (!string.IsNullOrEmpty(WhereSql))
                sql += " where " + WhereSql;
            return orh.GetDs(sql).Tables[0];
        }

        /// <summary>
        /// Builds all twelve parameters used by both insert and update; delete and lookup bind only
        /// Id themselves.
        /// </summary>
        private static OracleParameter[] Params(DorsaLor.ATDCourseModel reg)
        {
            return new OracleParameter[] {
                new OracleParameter("Id", reg.Id),
                new OracleParameter("Js", reg.Js),
                new OracleParameter("Cid", reg.Cid),
                new OracleParameter("Cname", reg.Cname),
                new OracleParameter("Cdate", reg.Cdate),
                new OracleParameter("IP", reg.IP),
                new OracleParameter("Week", reg.Week),
                new OracleParameter("Cteacher", reg.Cteacher),
                new OracleParameter("Croom", reg.Croom),
                new OracleParameter("Stid", reg.Stid),
                new OracleParameter("Stname", reg.Stname),
                new OracleParameter("ATDYes", reg.ATDYes)
            };
        }
    }
}
