/*
 * Manages RENRATO_EDUCATION, a single table holding a user's education entries, language-ability
 * entries and language-test entries. All three kinds are inserted by the same AddEducation
 * statement. The Modify methods differ only in which columns their update sets, and each of them
 * binds the full Params array and matches the row by Id. Count queries combine User with Id, Type,
 * Edclass or Language, and SelectEducation maps one row back into an EducationMBA.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using Components;

namespace RenratoDAL
{
    /// <summary>
    /// 学历和语言能力数据访问类 (RENRATO_EDUCATION)
    /// </summary>
    public class EducationDAL
    {
        OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 增加学历
        /// </summary>
        public int AddEducation(DorsaLor.EducationMBA reg)
        {
            // The insert writes every column, so a language or test entry also stores School,
            // Diploma and the other education fields with whatever values the model holds.
            string sql = "insert into RENRATO_EDUCATION(Id,Edclass,User,Student,Type,School,Starttime,Graduatetime,Diploma,Degree,Isfullday,Specialty,"
                + "Language,Listening,Speaking,Reading,Writing,Subject,Grade,Testtime) values(:Id,:Edclass,:User,:Student,:Type,:School,:Starttime,"
                + ":Graduatetime,:Diploma,:Degree,:Isfullday,:Specialty,:Language,:Listening,:Speaking,:Reading,:Writing,:Subject,:Grade,:Testtime)";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 增加语言能力(同增加学历)
        /// </summary>
        public int AddLanguage(DorsaLor.EducationMBA reg)
        {
            // AddLanguage is a straight pass-through, so the caller must fill the language fields
            // of the model. Nothing here tells the entry kinds apart.
            return AddEducation(reg);
        }

        /// <summary>
        /// 增加语言水平考试(同增加学历)
        /// </summary>
        public int AddLanguageSP(DorsaLor.EducationMBA reg)
        {
            // Same pass-through as AddLanguage; Subject, Grade and Testtime come from the same
            // model.
            return AddEducation(reg);
        }

        /// <summary>
        /// 修改学历
        /// </summary>
        public int ModifyEducation(DorsaLor.EducationMBA reg)
        {
            // Updates every column except Id, which only selects the row.
            string sql = "update RENRATO_EDUCATION set Edclass=:Edclass,User=:User,Student=:Student,Type=:Type,School=:School,Starttime=:Starttime,"
                + "Graduatetime=:Graduatetime,Diploma=:Diploma,Degree=:Degree,Isfullday=:Isfullday,Specialty=:Specialty,Language=:Language,Listening=:Listening,"
                + "Speaking=:Speaking,Reading=:Reading,Writing=:Writing,Subject=:Subject,Grade=:Grade,Testtime=:Testtime where Id=:Id";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 修改语言能力(听说读写)
        /// </summary>
        public int ModifyLanguage(DorsaLor.EducationMBA reg)
        {
            // Only Language and the four skill columns change, and the rest of the passed model is
            // not written. Id must still be set to find the row.
            return orh.RunSql("update RENRATO_EDUCATION set Language=:Language,Listening=:Listening,Speaking=:Speaking,Reading=:Reading,Writing=:Writing where Id=:Id", Params(reg));
        }

        /// <summary>
        /// 修改语言水平考试(科目、成绩、考试时间)
        /// </summary>
        public int ModifyLanguageSP(DorsaLor.EducationMBA reg)
        {
            // Only Language, Subject, Grade and Testtime change, so the entry's Listening,
            // Speaking, Reading and Writing columns stay untouched.
            return orh.RunSql("update RENRATO_EDUCATION set Language=:Language,Subject=:Subject,Grade=:Grade,Testtime=:Testtime where Id=:Id", Params(reg));
        }

        /// <summary>
        /// 删除学历
        /// </summary>
        public int DeleteEducation(string id)
        {
            return orh.RunSql("delete from RENRATO_EDUCATION where Id=:Id", new OracleParameter("Id", id));
        }

        /// <summary>
        /// 按用户、编号、类型统计
        /// </summary>
        public int CheckEducation(string User, string id, string type)
        {
            // Counts rows matching User, Id and Type together. A row with the same Id but another
            // Type or User is not counted.
            return int.Parse(orh.RunSqlReturn("select count(*) from RENRATO_EDUCATION where User=:User and Id=:Id and Type=:Type",
                new OracleParameter("User", User), new OracleParameter("Id", id), new OracleParameter("Type", type)));
        }

        /// <summary>
        /// 按用户、类型、学历类别统计
        /// </summary>
        public int CheckEducationClass(string User, string type, string vclass)
        {
            // Unlike CheckEducation, this ignores Id, so it tells whether the user already has any
            // entry of this Type and Edclass.
            return int.Parse(orh.RunSqlReturn("select count(*) from RENRATO_EDUCATION where User=:User and Type=:Type and Edclass=:Edclass",
                new OracleParameter("User", User), new OracleParameter("Type", type), new OracleParameter("Edclass", vclass)));
        }

        /// <summary>
        /// 按用户、编号、类型、语言统计
        /// </summary>
        public int CheckLanguage(string User, string id, string type, string lan)
        {
            // Adds Language to the CheckEducation filter, so the same Id with a different language
            // gives 0.
            return int.Parse(orh.RunSqlReturn("select count(*) from RENRATO_EDUCATION where User=:User and Id=:Id and Type=:Type and Language=:Language",
                new OracleParameter("User", User), new OracleParameter("Id", id), new OracleParameter("Type", type), new OracleParameter("Language", lan)));
        }

        /// <summary>
        /// 按编号和用户查找，没有返回null
        /// </summary>
        public DorsaLor.EducationMBA SelectEducation(string id, string user)
        {
            // Both Id and User must match, so an Id belonging to another user returns null.
            DataTable dt = orh.GetDs("select * from RENRATO_EDUCATION where Id=:Id and User=:User", new OracleParameter("Id", id), new OracleParameter("User", user)).Tables[0];
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            DorsaLor.EducationMBA reg = new DorsaLor.EducationMBA();
            reg.Id = dr["Id"].ToString();
            reg.Edclass = dr["Edclass"].ToString();
            reg.User = dr["User"].ToString();
            reg.Student = dr["Student"].ToString();
            reg.Type = dr["Type"].ToString();
            reg.School = dr["School"].ToString();
            // The start and graduation dates are converted only when present, because
            // Convert.ToDateTime throws on DBNull.
            if (dr["Starttime"] != DBNull.Value)
                reg.Starttime = Convert.ToDateTime(dr["Starttime"]);
            if (dr["Graduatetime"] != DBNull.Value)
                reg.Graduatetime = Convert.ToDateTime(dr["Graduatetime"]);
            // Text columns go through ToString, so database nulls become "".
            reg.Diploma = dr["Diploma"].ToString();
            reg.Degree = dr["Degree"].ToString();
            reg.Isfullday = dr["Isfullday"].ToString();
            reg.Specialty = dr["Specialty"].ToString();
            reg.Language = dr["Language"].ToString();
            reg.Listening = dr["Listening"].ToString();
            reg.Speaking = dr["Speaking"].ToString();
            reg.Reading = dr["Reading"].ToString();
            reg.Writing = dr["Writing"].ToString();
            reg.Subject = dr["Subject"].ToString();
            reg.Grade = dr["Grade"].ToString();
            // Testtime gets the same null guard, and a missing date keeps the EducationMBA
            // default.
            if (dr["Testtime"] != DBNull.Value)
                reg.Testtime = Convert.ToDateTime(dr["Testtime"]);
            return reg;
        }

        /// <summary>
        /// 按条件查询学历
        /// </summary>
        public DataTable SelectDt_Education(string WhereSql)
        {
            string sql = "select * from RENRATO_EDUCATION";
            // WhereSql is appended verbatim after " where "; null or empty returns the whole
            // table.
            if (!string.IsNullOrEmpty(WhereSql))
                sql += " where " + WhereSql;
            return orh.GetDs(sql).Tables[0];
        }

        private static OracleParameter[] Params(DorsaLor.EducationMBA reg)
        {
            // Builds one parameter per column, named as the placeholders. The narrower language
            // updates bind this same array.
            return new OracleParameter[] {
                new OracleParameter("Id", reg.Id),
                new OracleParameter("Edclass", reg.Edclass),
                new OracleParameter("User", reg.User),
                new OracleParameter("Student", reg.Student),
                new OracleParameter("Type", reg.Type),
                new OracleParameter("School", reg.School),
                new OracleParameter("Starttime", reg.Starttime),
                new OracleParameter("Graduatetime", reg.Graduatetime),
                new OracleParameter("Diploma", reg.Diploma),
                new OracleParameter("Degree", reg.Degree),
                new OracleParameter("Isfullday", reg.Isfullday),
                new OracleParameter("Specialty", reg.Specialty),
                new OracleParameter("Language", reg.Language),
                new OracleParameter("Listening", reg.Listening),
                new OracleParameter("Speaking", reg.Speaking),
                new OracleParameter("Reading", reg.Reading),
                new OracleParameter("Writing", reg.Writing),
                new OracleParameter("Subject", reg.Subject),
                new OracleParameter("Grade", reg.Grade),
                new OracleParameter("Testtime", reg.Testtime)
            };
        }
    }
}
