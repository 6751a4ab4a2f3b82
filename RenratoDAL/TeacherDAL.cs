/*
 * Stores DorsaLor.MBA_Teacher objects as RENRATO_TEACHER rows through one OracleHelper per
 * instance. Params turns a teacher into 28 named parameters, one per column. AddTeacher,
 * UpdateTeacher, InsertOriginTeacher and SdRetire all pass that whole set, even though the last
 * two write only Id, User and Name, or only RetireYes. SelectTeacher reverses the mapping for one
 * Id and converts the numeric and date columns only when they are not NULL. CheckTeacher's count
 * lets a caller see whether an Id is already used before inserting.
 */
using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    /// <summary>
    /// 教师数据访问类 (RENRATO_TEACHER)
    /// </summary>
    public class TeacherDAL
    {
        OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 增加教师
        /// </summary>
        public int AddTeacher(DorsaLor.MBA_Teacher reg)
        {
            // The column list, the ':name' markers and Params must stay in step, because each
            // marker is bound by name to the Params entry of the same name.
            string sql = "insert into RENRATO_TEACHER(Id,User,Slyz,RetireYes,Name,ZC,ENGDEREE,JYXS,Mobile,Subject,Sex,Status,Birthday,Tel,Jy,Address,StudentSl,Course,JS,ENGJS,FX,XSCG,Email,XKLB,Yjkt,School,Diploma,Pic) values(:Id,:User,:Slyz,:RetireYes,:Name,:ZC,:ENGDEREE,:JYXS,:Mobile,:Subject,:Sex,:Status,:Birthday,:Tel,:Jy,:Address,:StudentSl,:Course,:JS,:ENGJS,:FX,:XSCG,:Email,:XKLB,:Yjkt,:School,:Diploma,:Pic)";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 修改教师
        /// </summary>
        public int UpdateTeacher(DorsaLor.MBA_Teacher reg)
        {
            // Overwrites every column but Id from reg, Pic and Birthday included, so reg should
            // come from SelectTeacher with only the intended fields changed.
            string sql = "update RENRATO_TEACHER set User=:User,Slyz=:Slyz,RetireYes=:RetireYes,Name=:Name,ZC=:ZC,ENGDEREE=:ENGDEREE,JYXS=:JYXS,Mobile=:Mobile,Subject=:Subject,Sex=:Sex,Status=:Status,Birthday=:Birthday,Tel=:Tel,Jy=:Jy,Address=:Address,StudentSl=:StudentSl,Course=:Course,JS=:JS,ENGJS=:ENGJS,FX=:FX,XSCG=:XSCG,Email=:Email,XKLB=:XKLB,Yjkt=:Yjkt,School=:School,Diploma=:Diploma,Pic=:Pic where Id=:Id";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 插入教师原始记录(编号、账号、姓名)
        /// </summary>
        public int InsertOriginTeacher(DorsaLor.MBA_Teacher reg)
        {
            // Only reg.Id, reg.User and reg.Name are read; columns not listed get whatever the
            // table gives an insert that omits them.
            return orh.RunSql("insert into RENRATO_TEACHER(Id,User,Name) values(:Id,:User,:Name)", Params(reg));
        }

        /// <summary>
        /// 按工号统计教师数，判断是否重复
        /// </summary>
        public int CheckTeacher(string id)
        {
            // int.Parse of the count text: 0 means the Id is free, and 1 or more means it is
            // taken.
            return int.Parse(orh.RunSqlReturn("select count(*) from RENRATO_TEACHER where Id=:Id", new OracleParameter("Id", id)));
        }

        /// <summary>
        /// 设置教师退休
        /// </summary>
        public int SdRetire(DorsaLor.MBA_Teacher gh)
        {
            // Only gh.RetireYes and gh.Id are used, so gh needs just those two set; the other 26
            // parameters go along unused.
            return orh.RunSql("update RENRATO_TEACHER set RetireYes=:RetireYes where Id=:Id", Params(gh));
        }

        /// <summary>
        /// 按条件查询教师
        /// </summary>
        public DataTable SelectDt_Teacher(string WhereSql)
        {
            string sql = "select * from RENRATO_TEACHER";
            // WhereSql is raw SQL text placed after " where ", for example "Name='x'"; null or ""
            // returns every teacher.
            if (!string.IsNullOrEmpty(WhereSql))
                sql += " where " + WhereSql;
            return orh.GetDs(sql).Tables[0];
        }

        /// <summary>
        /// 删除教师
        /// </summary>
        public int DeleteTeacher(string id)
        {
            return orh.RunSql("delete from RENRATO_TEACHER where Id=:Id", new OracleParameter("Id", id));
        }

        /// <summary>
        /// 按编号查找教师，没有返回null
        /// </summary>
        public DorsaLor.MBA_Teacher SelectTeacher(string id)
        {
            // Only the first row is copied; NULL text columns come back as "" because DBNull's
            // ToString returns an empty string.
            DataTable dt = orh.GetDs("select * from RENRATO_TEACHER where Id=:Id", new OracleParameter("Id", id)).Tables[0];
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            DorsaLor.MBA_Teacher reg = new DorsaLor.MBA_Teacher();
            reg.Id = dr["Id"].ToString();
            reg.User = dr["User"].ToString();
            // Slyz, StudentSl and Birthday are converted only when not NULL; otherwise they keep
            // the value a new MBA_Teacher starts with.
            if (dr["Slyz"] != DBNull.Value)
                reg.Slyz = Convert.ToInt32(dr["Slyz"]);
            reg.RetireYes = dr["RetireYes"].ToString();
            reg.Name = dr["Name"].ToString();
            reg.ZC = dr["ZC"].ToString();
            reg.ENGDEREE = dr["ENGDEREE"].ToString();
            reg.JYXS = dr["JYXS"].ToString();
            reg.Mobile = dr["Mobile"].ToString();
            reg.Subject = dr["Subject"].ToString();
            reg.Sex = dr["Sex"].ToString();
            reg.Status = dr["Status"].ToString();
            if (dr["Birthday"] != DBNull.Value)
                reg.Birthday = Convert.ToDateTime(dr["Birthday"]);
            reg.Tel = dr["Tel"].ToString();
            reg.Jy = dr["Jy"].ToString();
            reg.Address = dr["Address"].ToString();
            if (dr["StudentSl"] != DBNull.Value)
                reg.StudentSl = Convert.ToInt32(dr["StudentSl"]);
            reg.Course = dr["Course"].ToString();
            reg.JS = dr["JS"].ToString();
            reg.ENGJS = dr["ENGJS"].ToString();
            reg.FX = dr["FX"].ToString();
            reg.XSCG = dr["XSCG"].ToString();
            reg.Email = dr["Email"].ToString();
            reg.XKLB = dr["XKLB"].ToString();
            reg.Yjkt = dr["Yjkt"].ToString();
            reg.School = dr["School"].ToString();
            reg.Diploma = dr["Diploma"].ToString();
            reg.Pic = dr["Pic"].ToString();
            return reg;
        }

        /// <summary>
        /// Builds 28 parameters named like the columns and reads every field of reg, even when the
        /// calling statement binds only a few.
        /// </summary>
        private static OracleParameter[] Params(DorsaLor.MBA_Teacher reg)
        {
            return new OracleParameter[] {
                new OracleParameter("Id", reg.Id),
                new OracleParameter("User", reg.User),
                new OracleParameter("Slyz", reg.Slyz),
                new OracleParameter("RetireYes", reg.RetireYes),
                new OracleParameter("Name", reg.Name),
                new OracleParameter("ZC", reg.ZC),
                new OracleParameter("ENGDEREE", reg.ENGDEREE),
                new OracleParameter("JYXS", reg.JYXS),
                new OracleParameter("Mobile", reg.Mobile),
                new OracleParameter("Subject", reg.Subject),
                new OracleParameter("Sex", reg.Sex),
                new OracleParameter("Status", reg.Status),
                new OracleParameter("Birthday", reg.Birthday),
                new OracleParameter("Tel", reg.Tel),
                new OracleParameter("Jy", reg.Jy),
                new OracleParameter("Address", reg.Address),
                new OracleParameter("StudentSl", reg.StudentSl),
                new OracleParameter("Course", reg.Course),
                new OracleParameter("JS", reg.JS),
                new OracleParameter("ENGJS", reg.ENGJS),
                new OracleParameter("FX", reg.FX),
                new OracleParameter("XSCG", reg.XSCG),
                new OracleParameter("Email", reg.Email),
                new OracleParameter("XKLB", reg.XKLB),
                new OracleParameter("Yjkt", reg.Yjkt),
                new OracleParameter("School", reg.School),
                new OracleParameter("Diploma", reg.Diploma),
                new OracleParameter("Pic", reg.Pic)
            };
        }
    }
}
