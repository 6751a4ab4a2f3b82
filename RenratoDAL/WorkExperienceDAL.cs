/*
 * Keeps DorsaLor.WorkExperience objects in RENRATO_WORKEXPERIENCE rows through the instance's
 * OracleHelper. AddWork and ModifyWork bind their ':name' markers to the 14 parameters that Params
 * builds from one object. SelectWork turns the first row with an Id back into an object, or gives
 * null. SelectDt_Work returns the raw table for a condition the caller writes.
 */
using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    /// <summary>
    /// 工作经历数据访问类 (RENRATO_WORKEXPERIENCE)
    /// </summary>
    public class WorkExperienceDAL
    {
        OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 增加工作经历
        /// </summary>
        public int AddWork(DorsaLor.WorkExperience reg)
        {
            // Each marker is bound by name to the Params entry of the same name, so a new column
            // must be added here, in ModifyWork and in Params.
            string sql = "insert into RENRATO_WORKEXPERIENCE(Id,User,Student,Hy,Type,Company,Starttime,Endtime,Companyquality,Vocation,Suminterest,Annualsaling,Position,Professionability) values(:Id,:User,:Student,:Hy,:Type,:Company,:Starttime,:Endtime,:Companyquality,:Vocation,:Suminterest,:Annualsaling,:Position,:Professionability)";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 修改工作经历
        /// </summary>
        public int ModifyWork(DorsaLor.WorkExperience reg)
        {
            // Writes all 13 columns besides Id from reg, so start from the object SelectWork
            // returned and change only what should change.
            string sql = "update RENRATO_WORKEXPERIENCE set User=:User,Student=:Student,Hy=:Hy,Type=:Type,Company=:Company,Starttime=:Starttime,Endtime=:Endtime,Companyquality=:Companyquality,Vocation=:Vocation,Suminterest=:Suminterest,Annualsaling=:Annualsaling,Position=:Position,Professionability=:Professionability where Id=:Id";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 删除工作经历
        /// </summary>
        public int DeleteWork(string id)
        {
            return orh.RunSql("delete from RENRATO_WORKEXPERIENCE where Id=:Id", new OracleParameter("Id", id));
        }

        /// <summary>
        /// 按编号查找工作经历，没有返回null
        /// </summary>
        public DorsaLor.WorkExperience SelectWork(string id)
        {
            // Only the first row is copied; NULL text columns turn into "" through DBNull's
            // ToString.
            DataTable dt = orh.GetDs("select * from RENRATO_WORKEXPERIENCE where Id=:Id", new OracleParameter("Id", id)).Tables[0];
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            DorsaLor.WorkExperience reg = new DorsaLor.WorkExperience();
            reg.Id = dr["Id"].ToString();
            reg.User = dr["User"].ToString();
            reg.Student = dr["Student"].ToString();
            reg.Hy = dr["Hy"].ToString();
            reg.Type = dr["Type"].ToString();
            reg.Company = dr["Company"].ToString();
            // The two dates and the two numbers, Suminterest and Annualsaling, are set only when
            // not NULL. Otherwise they keep a new WorkExperience's starting values, so a NULL
            // Endtime cannot be told apart from that default.
            if (dr["Starttime"] != DBNull.Value)
                reg.Starttime = Convert.ToDateTime(dr["Starttime"]);
            if (dr["Endtime"] != DBNull.Value)
                reg.Endtime = Convert.ToDateTime(dr["Endtime"]);
            reg.Companyquality = dr["Companyquality"].ToString();
            reg.Vocation = dr["Vocation"].ToString();
            if (dr["Suminterest"] != DBNull.Value)
                reg.Suminterest = Convert.ToDouble(dr["Suminterest"]);
            if (dr["Annualsaling"] != DBNull.Value)
                reg.Annualsaling = Convert.ToDouble(dr["Annualsaling"]);
            reg.Position = dr["Position"].ToString();
            reg.Professionability = dr["Professionability"].ToString();
            return reg;
        }

        /// <summary>
        /// 按条件查询工作经历
        /// </summary>
        public DataTable SelectDt_Work(string WhereSql)
        {
            string sql = "select * from RENRATO_WORKEXPERIENCE";
            // WhereSql is raw SQL placed after " where ", for example "Student='S1'"; null or ""
            // returns every row.
            if (!string.IsNullOrEmpty(WhereSql))
                sql += " where " + WhereSql;
            return orh.GetDs(sql).Tables[0];
        }

        /// <summary>
        /// Builds one parameter per column, in the insert's column order, and reads every field of
        /// reg.
        /// </summary>
        private static OracleParameter[] Params(DorsaLor.WorkExperience reg)
        {
            return new OracleParameter[] {
                new OracleParameter("Id", reg.Id),
                new OracleParameter("User", reg.User),
                new OracleParameter("Student", reg.Student),
                new OracleParameter("Hy", reg.Hy),
                new OracleParameter("Type", reg.Type),
                new OracleParameter("Company", reg.Company),
                new OracleParameter("Starttime", reg.Starttime),
                new OracleParameter("Endtime", reg.Endtime),
                new OracleParameter("Companyquality", reg.Companyquality),
                new OracleParameter("Vocation", reg.Vocation),
                new OracleParameter("Suminterest", reg.Suminterest),
                new OracleParameter("Annualsaling", reg.Annualsaling),
                new OracleParameter("Position", reg.Position),
                new OracleParameter("Professionability", reg.Professionability)
            };
        }
    }
}
