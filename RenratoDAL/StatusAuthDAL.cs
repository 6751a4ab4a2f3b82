/*
 * Keeps rows of RENRATO_STATUSAUTH, each linking a new code and name to an old code and name, as
 * DorsaLor.MBA_StatusAuth objects, through one OracleHelper instance. Add and modify both bind the
 * full list from Params. Delete binds only Id. SelectDt_StatusAuth returns the first table of an
 * optionally filtered select.
 */
using System.Data;
using System.Data.OracleClient;
using Components;

namespace RenratoDAL
{
    /// <summary>
    /// MBA课程状态对应表数据访问类 (RENRATO_STATUSAUTH)
    /// </summary>
    public class StatusAuthDAL
    {
        /// <summary>
        /// All four methods share this helper instance.
        /// </summary>
        OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 增加课程对应
        /// </summary>
        public int AddStatusAuth(DorsaLor.MBA_StatusAuth stus)
        {
            // The Group column is written in double quotes because GROUP is an Oracle reserved
            // word. The bound parameter keeps the plain name :Group.
            string sql = "insert into RENRATO_STATUSAUTH(Id,NewCode,OldCode,Entity,NewName,OldName,\"Group\",User,Remark1) values(:Id,:NewCode,:OldCode,:Entity,:NewName,:OldName,:Group,:User,:Remark1)";
            return orh.RunSql(sql, Params(stus));
        }

        /// <summary>
        /// 修改课程对应
        /// </summary>
        public int ModifyStatusAuth(DorsaLor.MBA_StatusAuth stus)
        {
            // Id appears only in the WHERE clause, so an update finds the row by Id and never
            // changes it. The quoted "Group" column has to match the spelling used in the insert.
            string sql = "update RENRATO_STATUSAUTH set NewCode=:NewCode,OldCode=:OldCode,Entity=:Entity,NewName=:NewName,OldName=:OldName,\"Group\"=:Group,User=:User,Remark1=:Remark1 where Id=:Id";
            return orh.RunSql(sql, Params(stus));
        }

        /// <summary>
        /// 删除课程对应
        /// </summary>
        public int DeleteStatusAuth(string id)
        {
            // Removes the row whose Id matches the value passed in.
            return orh.RunSql("delete from RENRATO_STATUSAUTH where Id=:Id", new OracleParameter("Id", id));
        }

        /// <summary>
        /// 按条件查询课程对应
        /// </summary>
        public DataTable SelectDt_StatusAuth(string WhereSql)
        {
            // The caller's condition is appended as given. Null or empty means no filter, so every
            // mapping row comes back.
            string sql = "select * from RENRATO_STATUSAUTH";
            if (!string.IsNullOrEmpty(WhereSql))
                sql += " where " + WhereSql;
            return orh.GetDs(sql).Tables[0];
        }

        /// <summary>
        /// The names here must match each :placeholder in the insert and update statements. The
        /// Group parameter binds to the quoted column.
        /// </summary>
        private static OracleParameter[] Params(DorsaLor.MBA_StatusAuth stus)
        {
            return new OracleParameter[] {
                new OracleParameter("Id", stus.Id),
                new OracleParameter("NewCode", stus.NewCode),
                new OracleParameter("OldCode", stus.OldCode),
                new OracleParameter("Entity", stus.Entity),
                new OracleParameter("NewName", stus.NewName),
                new OracleParameter("OldName", stus.OldName),
                new OracleParameter("Group", stus.Group),
                new OracleParameter("User", stus.User),
                new OracleParameter("Remark1", stus.Remark1)
            };
        }
    }
}
