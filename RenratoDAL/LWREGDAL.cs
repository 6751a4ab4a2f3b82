/*
 * Handles RENRATO_LWREG registration rows, keyed by Id, which also serve as student logins through
 * the User and Password columns. Insert and update share the Params array. The count checks are
 * parsed from the helper's scalar text and return 0 or more. SelectLWREG and SelectDT_LWREG read
 * rows back as a model or as a raw DataTable.
 */
using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    /// <summary>
    /// 课程用户报名数据访问类 (RENRATO_LWREG)
    /// </summary>
    public class LWREGDAL
    {
        OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 增加报名
        /// </summary>
        public int AddLWREG(DorsaLor.LWREGModel reg)
        {
            string sql = "insert into RENRATO_LWREG(Id,Sex,User,Password,Tel,Email,Name,vType,Collid,Dept,VClass) values(:Id,:Sex,:User,:Password,:Tel,:Email,:Name,:vType,:Collid,:Dept,:VClass)";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 修改报名
        /// </summary>
        public int UpdateLWREG(DorsaLor.LWREGModel reg)
        {
            // Every column except Id is rewritten, including User and Password, so a full update
            // also changes the login of a registration.
            string sql = "update RENRATO_LWREG set Sex=:Sex,User=:User,Password=:Password,Tel=:Tel,Email=:Email,Name=:Name,vType=:vType,Collid=:Collid,Dept=:Dept,VClass=:VClass where Id=:Id";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 删除报名
        /// </summary>
        public int DeleteLWREG(string id)
        {
            // Deletes by Id, the same key that SelectLWREG and UpdateLWREG match on.
            return orh.RunSql("delete from RENRATO_LWREG where Id=:Id", new OracleParameter("Id", id));
        }

        /// <summary>
        /// 验证学生登陆
        /// </summary>
        public int CheckStudentUser(string User1, string Pwd)
        {
            // A count above 0 means the user and password pair exists. Nothing here keeps User
            // unique, so the count can exceed 1.
            return int.Parse(orh.RunSqlReturn("select count(*) from RENRATO_LWREG where User=:User and Password=:Password", new OracleParameter("User", User1), new OracleParameter("Password", Pwd)));
        }

        /// <summary>
        /// 判断学号是否重复
        /// </summary>
        public int CheckRegId(string id)
        {
            // A result above 0 means a registration with this Id already exists.
            return int.Parse(orh.RunSqlReturn("select count(*) from RENRATO_LWREG where Id=:Id", new OracleParameter("Id", id)));
        }

        /// <summary>
        /// 按学号查找报名，没有返回null
        /// </summary>
        public DorsaLor.LWREGModel SelectLWREG(string id)
        {
            DataTable dt = orh.GetDs("select * from RENRATO_LWREG where Id=:Id", new OracleParameter("Id", id)).Tables[0];
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            DorsaLor.LWREGModel reg = new DorsaLor.LWREGModel();
            // All columns are read as text, and ToString turns database nulls into "".
            reg.Id = dr["Id"].ToString();
            reg.Sex = dr["Sex"].ToString();
            reg.User = dr["User"].ToString();
            reg.Password = dr["Password"].ToString();
            reg.Tel = dr["Tel"].ToString();
            reg.Email = dr["Email"].ToString();
            reg.Name = dr["Name"].ToString();
            reg.vType = dr["vType"].ToString();
            reg.Collid = dr["Collid"].ToString();
            reg.Dept = dr["Dept"].ToString();
            reg.VClass = dr["VClass"].ToString();
            return reg;
        }

        /// <summary>
        /// 按条件查询报名
        /// </summary>
        public DataTable SelectDT_LWREG(string WhereSql)
        {
            string sql = "select * from RENRATO_LWREG";
            // The raw filter is appended after " where "; null or empty returns all rows.
            if (!string.IsNullOrEmpty(WhereSql))
                sql += " where " + WhereSql;
            return orh.GetDs(sql).Tables[0];
        }

        private static OracleParameter[] Params(DorsaLor.LWREGModel reg)
        {
            // Names must match the placeholders exactly, including the lower-case v in vType and
            // the capitals in VClass, and must stay in step with the statements.
            return new OracleParameter[] {
                new OracleParameter("Id", reg.Id),
                new OracleParameter("Sex", reg.Sex),
                new OracleParameter("User", reg.User),
                new OracleParameter("Password", reg.Password),
                new OracleParameter("Tel", reg.Tel),
                new OracleParameter("Email", reg.Email),
                new OracleParameter("Name", reg.Name),
                new OracleParameter("vType", reg.vType),
                new OracleParameter("Collid", reg.Collid),
                new OracleParameter("Dept", reg.Dept),
                new OracleParameter("VClass", reg.VClass)
            };
        }
    }
}
