/*
 * Keeps course rows in RENRATO_LWCOURSE, keyed by CID, through static methods that all share one
 * static OracleHelper. Add, Delete and Modify turn the helper's int result into a bool by testing
 * whether it is above 0. GetList returns the unfiltered DataSet as is.
 */
using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    /// <summary>
    /// 论文课程数据访问类 (RENRATO_LWCOURSE)
    /// </summary>
    public class LWCourseDAL
    {
        /// <summary>
        /// Because the field is static, every caller in the process uses this single helper
        /// instance.
        /// </summary>
        static OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 增加课程
        /// </summary>
        public static bool Add(DorsaLor.LWCourseModel lwcourse)
        {
            string sql = "insert into RENRATO_LWCOURSE(CID,CNAME,CSTYLE,CADD,CSOURSELY,CTEACHER,CTYEAR,CTVISIBLE) values(:CID,:CNAME,:CSTYLE,:CADD,:CSOURSELY,:CTEACHER,:CTYEAR,:CTVISIBLE)";
            // Returns true only when RunSql returns a value above 0.
            return orh.RunSql(sql, Params(lwcourse)) > 0;
        }

        /// <summary>
        /// 按课程编号删除课程
        /// </summary>
        public static bool Delete(string strID)
        {
            return orh.RunSql("delete from RENRATO_LWCOURSE where CID=:CID", new OracleParameter("CID", strID)) > 0;
        }

        /// <summary>
        /// 修改课程
        /// </summary>
        public static bool Modify(DorsaLor.LWCourseModel lwcourse)
        {
            // CID only selects the row; the other seven columns are overwritten.
            string sql = "update RENRATO_LWCOURSE set CNAME=:CNAME,CSTYLE=:CSTYLE,CADD=:CADD,CSOURSELY=:CSOURSELY,CTEACHER=:CTEACHER,CTYEAR=:CTYEAR,CTVISIBLE=:CTVISIBLE where CID=:CID";
            return orh.RunSql(sql, Params(lwcourse)) > 0;
        }

        /// <summary>
        /// 全部课程
        /// </summary>
        public static DataSet GetList()
        {
            // Unlike the other DAL classes, this returns the whole DataSet rather than Tables[0],
            // so callers pick the table.
            return orh.GetDs("select * from RENRATO_LWCOURSE");
        }

        private static OracleParameter[] Params(DorsaLor.LWCourseModel lwcourse)
        {
            return new OracleParameter[] {
                new OracleParameter("CID", lwcourse.CID),
                new OracleParameter("CNAME", lwcourse.CNAME),
                new OracleParameter("CSTYLE", lwcourse.CSTYLE),
                new OracleParameter("CADD", lwcourse.CADD),
                new OracleParameter("CSOURSELY", lwcourse.CSOURSELY),
                new OracleParameter("CTEACHER", lwcourse.CTEACHER),
                new OracleParameter("CTYEAR", lwcourse.CTYEAR),
                new OracleParameter("CTVISIBLE", lwcourse.CTVISIBLE)
            };
        }
    }
}
