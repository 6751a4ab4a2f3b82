/*
 * Reads and writes RENRATO_DUSER rows through a per-instance OracleHelper, with one parameterized
 * statement per method. The insert and the full update share the Params array, whose names match
 * the :placeholders, so a column added to one statement needs a matching OracleParameter. Lookups
 * return a count parsed from a scalar query, a single DUser mapped from the first matching row, or
 * a raw DataTable built from a caller-supplied filter. The updates, the delete and SelectUser
 * match rows on UserAccount.
 */
using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    /// <summary>
    /// 系统用户数据访问类 (RENRATO_DUSER)
    /// </summary>
    public class DUserDAL
    {
        OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 增加用户
        /// </summary>
        public int AddUser(DorsaLor.DUser reg)
        {
            // Group is written as the quoted identifier "Group" because GROUP is an SQL reserved
            // word. Quoting makes Oracle match that exact case, so the column must be named Group.
            string sql = "insert into RENRATO_DUSER(UserAccount,GH,Password,School,Name,Tel,Mobile,Email,Sex,\"Group\",Position,TYPE,CREATEDATE) values(:UserAccount,:GH,:Password,:School,:Name,:Tel,:Mobile,:Email,:Sex,:Group,:Position,:TYPE,:CREATEDATE)";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 验证用户登陆
        /// </summary>
        public int CheckUser(string User, string Pwd)
        {
            // Returns how many rows match both account and password, so 0 means the login fails.
            // int.Parse throws if the scalar text is not an integer.
            return int.Parse(orh.RunSqlReturn("select count(*) from RENRATO_DUSER where UserAccount=:UserAccount and Password=:Password", new OracleParameter("UserAccount", User), new OracleParameter("Password", Pwd)));
        }

        /// <summary>
        /// 验证帐号重复
        /// </summary>
        public int CheckUserOnly(string User)
        {
            // A result above 0 means the account is already taken.
            return int.Parse(orh.RunSqlReturn("select count(*) from RENRATO_DUSER where UserAccount=:UserAccount", new OracleParameter("UserAccount", User)));
        }

        /// <summary>
        /// 修改用户
        /// </summary>
        public int ModifyUser(DorsaLor.DUser reg)
        {
            // Every column except UserAccount is overwritten, including Password and CREATEDATE,
            // so callers must pass a fully populated DUser. The account itself cannot be changed
            // here.
            string sql = "update RENRATO_DUSER set GH=:GH,Password=:Password,School=:School,Name=:Name,Tel=:Tel,Mobile=:Mobile,Email=:Email,Sex=:Sex,\"Group\"=:Group,Position=:Position,TYPE=:TYPE,CREATEDATE=:CREATEDATE where UserAccount=:UserAccount";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 删除用户
        /// </summary>
        public int DeleteUser(string id)
        {
            return orh.RunSql("delete from RENRATO_DUSER where UserAccount=:UserAccount", new OracleParameter("UserAccount", id));
        }

        /// <summary>
        /// 按帐号查找用户，没有返回null
        /// </summary>
        public DorsaLor.DUser SelectUser(string id)
        {
            DataTable dt = orh.GetDs("select * from RENRATO_DUSER where UserAccount=:UserAccount", new OracleParameter("UserAccount", id)).Tables[0];
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            DorsaLor.DUser reg = new DorsaLor.DUser();
            // DBNull.ToString() returns an empty string, so null text columns come back as ""
            // rather than null.
            reg.UserAccount = dr["UserAccount"].ToString();
            reg.GH = dr["GH"].ToString();
            reg.Password = dr["Password"].ToString();
            reg.School = dr["School"].ToString();
            reg.Name = dr["Name"].ToString();
            reg.Tel = dr["Tel"].ToString();
            reg.Mobile = dr["Mobile"].ToString();
            reg.Email = dr["Email"].ToString();
            reg.Sex = dr["Sex"].ToString();
            reg.Group = dr["Group"].ToString();
            reg.Position = dr["Position"].ToString();
            reg.TYPE = dr["TYPE"].ToString();
            // Only the date needs a null check, because Convert.ToDateTime throws on DBNull. When
            // the column is null, CREATEDATE keeps the model's default.
            if (dr["CREATEDATE"] != DBNull.Value)
                reg.CREATEDATE = Convert.ToDateTime(dr["CREATEDATE"]);
            return reg;
        }

        /// <summary>
        /// 按条件查询用户
        /// </summary>
        public DataTable SelectDt_User(string WhereSql)
        {
            string sql = "select * from RENRATO_DUSER";
            // WhereSql is appended verbatim after " where ", so "Sex='M'" gives select * from
            // RENRATO_DUSER where Sex='M'. Null or empty returns every row.
            if (!string.IsNullOrEmpty(WhereSql))
                sql += " where " + WhereSql;
            return orh.GetDs(sql).Tables[0];
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        public int ModifyPassword(DorsaLor.DUser id)
        {
            // Only Password changes and UserAccount selects the row; the other fields of the
            // passed DUser are ignored.
            return orh.RunSql("update RENRATO_DUSER set Password=:Password where UserAccount=:UserAccount", new OracleParameter("Password", id.Password), new OracleParameter("UserAccount", id.UserAccount));
        }

        /// <summary>
        /// Builds one parameter per column, each named to match a placeholder of the insert and
        /// update statements.
        /// </summary>
        private static OracleParameter[] Params(DorsaLor.DUser reg)
        {
            return new OracleParameter[] {
                new OracleParameter("UserAccount", reg.UserAccount),
                new OracleParameter("GH", reg.GH),
                new OracleParameter("Password", reg.Password),
                new OracleParameter("School", reg.School),
                new OracleParameter("Name", reg.Name),
                new OracleParameter("Tel", reg.Tel),
                new OracleParameter("Mobile", reg.Mobile),
                new OracleParameter("Email", reg.Email),
                new OracleParameter("Sex", reg.Sex),
                new OracleParameter("Group", reg.Group),
                new OracleParameter("Position", reg.Position),
                new OracleParameter("TYPE", reg.TYPE),
                new OracleParameter("CREATEDATE", reg.CREATEDATE)
            };
        }
    }
}
