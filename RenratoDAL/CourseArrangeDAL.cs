/*
 * Manages RENRATO_COURSEARRANGE rows through OracleHelper. It offers an insert, an Id count used
 * to spot duplicates, a delete, a load by Id and a free-form list query. The nineteen parameters
 * from Params serve only the insert. Reading back converts numeric and date columns only when they
 * are not null and reads the rest as text.
 */
using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    /// <summary>
    /// 课程安排(课表)数据访问类 (RENRATO_COURSEARRANGE)
    /// </summary>
    public class CourseArrangeDAL
    {
        OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 增加课程安排
        /// </summary>
        public int AddCourseKb(DorsaLor.CourseArrangeModel reg)
        {
            // This method does not look for an existing Id itself; CheckCourseId is available to
            // callers before inserting.
            string sql = "insert into RENRATO_COURSEARRANGE(Id,zj,Rs,CourseCode,TeacherId,vClass,Teacher,Remark,Room,Ddate,Sdate,TableCourseName,CourseName,Score,Zc,Allxs,Js,CourseType,Xq) values(:Id,:zj,:Rs,:CourseCode,:TeacherId,:vClass,:Teacher,:Remark,:Room,:Ddate,:Sdate,:TableCourseName,:CourseName,:Score,:Zc,:Allxs,:Js,:CourseType,:Xq)";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 按编号统计课程安排数，判断是否重复
        /// </summary>
        public int CheckCourseId(string id)
        {
            // count(*) comes back through RunSqlReturn as text, such as "0" or "1", and int.Parse
            // turns it into the count. Any value above 0 means the Id already exists.
            return int.Parse(orh.RunSqlReturn("select count(*) from RENRATO_COURSEARRANGE where Id=:Id", new OracleParameter("Id", id)));
        }

        /// <summary>
        /// 删除课程安排
        /// </summary>
        public int DeleteCoursekb(string id)
        {
            // Returns how many rows were removed, 0 when no row has this Id.
            return orh.RunSql("delete from RENRATO_COURSEARRANGE where Id=:Id", new OracleParameter("Id", id));
        }

        /// <summary>
        /// 按编号查找课程安排，没有返回null
        /// </summary>
        public DorsaLor.CourseArrangeModel SelectCourse(string id)
        {
            DataTable dt = orh.GetDs("select * from RENRATO_COURSEARRANGE where Id=:Id", new OracleParameter("Id", id)).Tables[0];
            // An unknown Id gives null. When several rows share an Id, only the first is mapped.
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            DorsaLor.CourseArrangeModel reg = new DorsaLor.CourseArrangeModel();
            reg.Id = dr["Id"].ToString();
            // Integer columns are converted only when not null, so a null keeps the model default.
            if (dr["zj"] != DBNull.Value)
                reg.zj = Convert.ToInt32(dr["zj"]);
            if (dr["Rs"] != DBNull.Value)
                reg.Rs = Convert.ToInt32(dr["Rs"]);
            reg.CourseCode = dr["CourseCode"].ToString();
            reg.TeacherId = dr["TeacherId"].ToString();
            reg.vClass = dr["vClass"].ToString();
            reg.Teacher = dr["Teacher"].ToString();
            reg.Remark = dr["Remark"].ToString();
            reg.Room = dr["Room"].ToString();
            // Ddate is read as text, unlike Sdate, which is converted to a DateTime when not null.
            reg.Ddate = dr["Ddate"].ToString();
            if (dr["Sdate"] != DBNull.Value)
                reg.Sdate = Convert.ToDateTime(dr["Sdate"]);
            reg.TableCourseName = dr["TableCourseName"].ToString();
            reg.CourseName = dr["CourseName"].ToString();
            // Score and Allxs are converted to double, so fractional values survive; a null leaves
            // the default.
            if (dr["Score"] != DBNull.Value)
                reg.Score = Convert.ToDouble(dr["Score"]);
            if (dr["Zc"] != DBNull.Value)
                reg.Zc = Convert.ToInt32(dr["Zc"]);
            if (dr["Allxs"] != DBNull.Value)
                reg.Allxs = Convert.ToDouble(dr["Allxs"]);
            if (dr["Js"] != DBNull.Value)
                reg.Js = Convert.ToInt32(dr["Js"]);
            // ToString makes a null CourseType or Xq an empty string.
            reg.CourseType = dr["CourseType"].ToString();
            reg.Xq = dr["Xq"].ToString();
            return reg;
        }

        /// <summary>
        /// 按条件查询课程安排
        /// </summary>
        public DataTable SelectDt_CourseArrange(string WhereSql)
        {
            string sql = "select * from RENRATO_COURSEARRANGE";
            // A null or empty condition returns every arrangement. Otherwise the text is appended
            // after where exactly as given.
            if (!string.IsNullOrEmpty(WhereSql))
                sql += " where " + WhereSql;
            return orh.GetDs(sql).Tables[0];
        }

        /// <summary>
        /// Each entry is named after an insert placeholder; dropping one leaves that variable
        /// unbound and the insert fails.
        /// </summary>
        private static OracleParameter[] Params(DorsaLor.CourseArrangeModel reg)
        {
            return new OracleParameter[] {
                new OracleParameter("Id", reg.Id),
                new OracleParameter("zj", reg.zj),
                new OracleParameter("Rs", reg.Rs),
                new OracleParameter("CourseCode", reg.CourseCode),
                new OracleParameter("TeacherId", reg.TeacherId),
                new OracleParameter("vClass", reg.vClass),
                new OracleParameter("Teacher", reg.Teacher),
                new OracleParameter("Remark", reg.Remark),
                new OracleParameter("Room", reg.Room),
                new OracleParameter("Ddate", reg.Ddate),
                new OracleParameter("Sdate", reg.Sdate),
                new OracleParameter("TableCourseName", reg.TableCourseName),
                new OracleParameter("CourseName", reg.CourseName),
                new OracleParameter("Score", reg.Score),
                new OracleParameter("Zc", reg.Zc),
                new OracleParameter("Allxs", reg.Allxs),
                new OracleParameter("Js", reg.Js),
                new OracleParameter("CourseType", reg.CourseType),
                new OracleParameter("Xq", reg.Xq)
            };
        }
    }
}
