/*
 * Handles course records in RENRATO_COURSE, mapped to DorsaLor.MBA_Course, through OracleHelper
 * with one connection per call. Update and insert share the seventeen parameters from Params.
 * CheckCourseId counts the rows with an Id to detect duplicates, and SelectCourse rebuilds a model
 * from the first matching row.
 */
using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    /// <summary>
    /// 课程数据访问类 (RENRATO_COURSE)
    /// </summary>
    public class CourseDAL
    {
        OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 修改课程
        /// </summary>
        public int UpdateCourse(DorsaLor.MBA_Course reg)
        {
            // Id appears only in the where clause, while all sixteen other columns are overwritten
            // from the model. A partly filled model therefore blanks the fields it lacks. Returns
            // 0 when no row has the Id.
            string sql = "update RENRATO_COURSE set Rs=:Rs,vCode=:vCode,Xq=:Xq,TeacherId=:TeacherId,vClass=:vClass,Teacher=:Teacher,Remark=:Remark,Eng=:Eng,EngLishName=:EngLishName,CourseName=:CourseName,Score=:Score,Zxs=:Zxs,Allxs=:Allxs,Ms=:Ms,CourseType=:CourseType,CoursePy=:CoursePy where Id=:Id";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 增加课程
        /// </summary>
        public int AddCourse(DorsaLor.MBA_Course reg)
        {
            // The insert does not check for an existing Id itself; callers can test with
            // CheckCourseId first.
            string sql = "insert into RENRATO_COURSE(Id,Rs,vCode,Xq,TeacherId,vClass,Teacher,Remark,Eng,EngLishName,CourseName,Score,Zxs,Allxs,Ms,CourseType,CoursePy) values(:Id,:Rs,:vCode,:Xq,:TeacherId,:vClass,:Teacher,:Remark,:Eng,:EngLishName,:CourseName,:Score,:Zxs,:Allxs,:Ms,:CourseType,:CoursePy)";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 按编号统计课程数，判断是否重复
        /// </summary>
        public int CheckCourseId(string id)
        {
            // The count arrives as text from RunSqlReturn, for example "0", and int.Parse converts
            // it; a result above 0 means the Id is taken.
            return int.Parse(orh.RunSqlReturn("select count(*) from RENRATO_COURSE where Id=:Id", new OracleParameter("Id", id)));
        }

        /// <summary>
        /// 删除课程
        /// </summary>
        public int DeleteCourse(string id)
        {
            // Returns how many rows were deleted, 0 when the Id is unknown.
            return orh.RunSql("delete from RENRATO_COURSE where Id=:Id", new OracleParameter("Id", id));
        }

        /// <summary>
        /// 按编号查找课程，没有返回null
        /// </summary>
        public DorsaLor.MBA_Course SelectCourse(string id)
        {
            DataTable dt = orh.GetDs("select * from RENRATO_COURSE where Id=:Id", new OracleParameter("Id", id)).Tables[0];
            // No matching row gives null; only the first row is mapped when several share an Id.
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            DorsaLor.MBA_Course reg = new DorsaLor.MBA_Course();
            reg.Id = dr["Id"].ToString();
            // Numeric columns are assigned only when not null, so a null keeps the model default.
            if (dr["Rs"] != DBNull.Value)
                reg.Rs = Convert.ToInt32(dr["Rs"]);
            reg.vCode = dr["vCode"].ToString();
            reg.Xq = dr["Xq"].ToString();
            reg.TeacherId = dr["TeacherId"].ToString();
            reg.vClass = dr["vClass"].ToString();
            reg.Teacher = dr["Teacher"].ToString();
            reg.Remark = dr["Remark"].ToString();
            reg.Eng = dr["Eng"].ToString();
            reg.EngLishName = dr["EngLishName"].ToString();
            reg.CourseName = dr["CourseName"].ToString();
            // Score, Zxs and Allxs are read as double, keeping fractions; Rs and Ms go through
            // Convert.ToInt32, which rounds.
            if (dr["Score"] != DBNull.Value)
                reg.Score = Convert.ToDouble(dr["Score"]);
            if (dr["Zxs"] != DBNull.Value)
                reg.Zxs = Convert.ToDouble(dr["Zxs"]);
            if (dr["Allxs"] != DBNull.Value)
                reg.Allxs = Convert.ToDouble(dr["Allxs"]);
            if (dr["Ms"] != DBNull.Value)
                reg.Ms = Convert.ToInt32(dr["Ms"]);
            // Text columns use ToString, turning a database null into an empty string.
            reg.CourseType = dr["CourseType"].ToString();
            reg.CoursePy = dr["CoursePy"].ToString();
            return reg;
        }

        /// <summary>
        /// The names here must match the placeholders in both UpdateCourse and AddCourse; a missing
        /// one leaves a variable unbound and the statement fails.
        /// </summary>
        private static OracleParameter[] Params(DorsaLor.MBA_Course reg)
        {
            return new OracleParameter[] {
                new OracleParameter("Id", reg.Id),
                new OracleParameter("Rs", reg.Rs),
                new OracleParameter("vCode", reg.vCode),
                new OracleParameter("Xq", reg.Xq),
                new OracleParameter("TeacherId", reg.TeacherId),
                new OracleParameter("vClass", reg.vClass),
                new OracleParameter("Teacher", reg.Teacher),
                new OracleParameter("Remark", reg.Remark),
                new OracleParameter("Eng", reg.Eng),
                new OracleParameter("EngLishName", reg.EngLishName),
                new OracleParameter("CourseName", reg.CourseName),
                new OracleParameter("Score", reg.Score),
                new OracleParameter("Zxs", reg.Zxs),
                new OracleParameter("Allxs", reg.Allxs),
                new OracleParameter("Ms", reg.Ms),
                new OracleParameter("CourseType", reg.CourseType),
                new OracleParameter("CoursePy", reg.CoursePy)
            };
        }
    }
}
