/*
 * Stores MBA registration accounts in RENRATO_MBA_REG and answers login and duplicate-account
 * checks against that table. Each instance owns its own OracleHelper, and each write method
 * returns the helper's integer result unchanged. The count checks parse the scalar that the helper
 * returns as text. SelectReg and Params cover the same nineteen columns, and the SQL text quotes
 * Group because GROUP is a reserved word in Oracle.
 */
using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    /// <summary>
    /// MBA报名用户数据访问类 (RENRATO_MBA_REG)
    /// </summary>
    public class MBA_RegDAL
    {
        /// <summary>
        /// Created per MBA_RegDAL instance, so separate instances do not share a helper.
        /// </summary>
        OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 添加用户
        /// </summary>
        public int AddReg(DorsaLor.MBA_regModel reg)
        {
            // The quoted "Group" column name is case-sensitive in Oracle, so it must match the
            // stored column name exactly; the other names are unquoted.
            string sql = "insert into RENRATO_MBA_REG(Id,Password,\"Group\",CardType,Degree,Name,Tel,Email,Sex,Card,Diploma,Company,CREATEDATE,Birthday,Lv,vType,vUser,Xh,Bd) values(:Id,:Password,:Group,:CardType,:Degree,:Name,:Tel,:Email,:Sex,:Card,:Diploma,:Company,:CREATEDATE,:Birthday,:Lv,:vType,:vUser,:Xh,:Bd)";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 修改级别为年份NF
        /// </summary>
        public int UpdateRegLv(DorsaLor.MBA_regModel reg, int NF)
        {
            // NF is stored as text, so NF = 5 writes "5" into Lv; only the row whose Id equals
            // reg.Id changes, and no other field of reg is used.
            return orh.RunSql("update RENRATO_MBA_REG set Lv=:NF where Id=:Id", new OracleParameter("NF", NF.ToString()), new OracleParameter("Id", reg.Id));
        }

        /// <summary>
        /// 验证学生登陆
        /// </summary>
        public int CheckStudentUser(string User, string Pwd)
        {
            // count(*) comes back as text and int.Parse turns it into a number: 0 means no row has
            // both this Id and this Password, and 1 means one does; int.Parse throws if the text
            // is not a whole number.
            return int.Parse(orh.RunSqlReturn("select count(*) from RENRATO_MBA_REG where Id=:Id and Password=:Password", new OracleParameter("Id", User), new OracleParameter("Password", Pwd)));
        }

        /// <summary>
        /// 判断帐号是否重复
        /// </summary>
        public int CheckRegId(string id)
        {
            // A result above 0 means the Id is already in use, which a caller can check before
            // AddReg.
            return int.Parse(orh.RunSqlReturn("select count(*) from RENRATO_MBA_REG where Id=:Id", new OracleParameter("Id", id)));
        }

        /// <summary>
        /// 修改用户
        /// </summary>
        public int ModifyReg(DorsaLor.MBA_regModel reg)
        {
            string sql = "update RENRATO_MBA_REG set Password=:Password,\"Group\"=:Group,CardType=:CardType,Degree=:Degree,Name=:Name,Tel=:Tel,Email=:Email,Sex=:Sex,Card=:Card,Diploma=:Diploma,Company=:Company,CREATEDATE=:CREATEDATE,Birthday=:Birthday,Lv=:Lv,vType=:vType,vUser=:vUser,Xh=:Xh,Bd=:Bd where Id=:Id";
            // Id appears only in the where clause, so the account name itself is not changed here.
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 删除用户
        /// </summary>
        public int DeleteReg(string id)
        {
            return orh.RunSql("delete from RENRATO_MBA_REG where Id=:Id", new OracleParameter("Id", id));
        }

        /// <summary>
        /// 按条件查询用户
        /// </summary>
        public DataTable SelectDt_Reg(string WhereSql)
        {
            // WhereSql is appended as written after " where "; null or empty returns every
            // registration.
            string sql = "select * from RENRATO_MBA_REG";
            if (!string.IsNullOrEmpty(WhereSql))
                sql += " where " + WhereSql;
            return orh.GetDs(sql).Tables[0];
        }

        /// <summary>
        /// 按帐号查找用户，没有返回null
        /// </summary>
        public DorsaLor.MBA_regModel SelectReg(string id)
        {
            // Only the first row of the first table is mapped when several share the Id.
            DataTable dt = orh.GetDs("select * from RENRATO_MBA_REG where Id=:Id", new OracleParameter("Id", id)).Tables[0];
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            DorsaLor.MBA_regModel reg = new DorsaLor.MBA_regModel();
            reg.Id = dr["Id"].ToString();
            reg.Password = dr["Password"].ToString();
            // The DataRow column is read as Group without quotes, because quoting matters only in
            // the SQL text.
            reg.Group = dr["Group"].ToString();
            reg.CardType = dr["CardType"].ToString();
            reg.Degree = dr["Degree"].ToString();
            reg.Name = dr["Name"].ToString();
            reg.Tel = dr["Tel"].ToString();
            reg.Email = dr["Email"].ToString();
            reg.Sex = dr["Sex"].ToString();
            reg.Card = dr["Card"].ToString();
            reg.Diploma = dr["Diploma"].ToString();
            reg.Company = dr["Company"].ToString();
            // Dates are converted only when the value is not DBNull, because Convert.ToDateTime
            // cannot take DBNull; on null the model keeps its own value.
            if (dr["CREATEDATE"] != DBNull.Value)
                reg.CREATEDATE = Convert.ToDateTime(dr["CREATEDATE"]);
            if (dr["Birthday"] != DBNull.Value)
                reg.Birthday = Convert.ToDateTime(dr["Birthday"]);
            reg.Lv = dr["Lv"].ToString();
            reg.vType = dr["vType"].ToString();
            reg.vUser = dr["vUser"].ToString();
            reg.Xh = dr["Xh"].ToString();
            reg.Bd = dr["Bd"].ToString();
            return reg;
        }

        /// <summary>
        /// Shared by AddReg and ModifyReg, whose statements both name all nineteen placeholders; a
        /// new column must be added here, to both SQL strings and to SelectReg.
        /// </summary>
        private static OracleParameter[] Params(DorsaLor.MBA_regModel reg)
        {
            return new OracleParameter[] {
                new OracleParameter("Id", reg.Id),
                new OracleParameter("Password", reg.Password),
                new OracleParameter("Group", reg.Group),
                new OracleParameter("CardType", reg.CardType),
                new OracleParameter("Degree", reg.Degree),
                new OracleParameter("Name", reg.Name),
                new OracleParameter("Tel", reg.Tel),
                new OracleParameter("Email", reg.Email),
                new OracleParameter("Sex", reg.Sex),
                new OracleParameter("Card", reg.Card),
                new OracleParameter("Diploma", reg.Diploma),
                new OracleParameter("Company", reg.Company),
                new OracleParameter("CREATEDATE", reg.CREATEDATE),
                new OracleParameter("Birthday", reg.Birthday),
                new OracleParameter("Lv", reg.Lv),
                new OracleParameter("vType", reg.vType),
                new OracleParameter("vUser", reg.vUser),
                new OracleParameter("Xh", reg.Xh),
                new OracleParameter("Bd", reg.Bd)
            };
        }
    }
}
