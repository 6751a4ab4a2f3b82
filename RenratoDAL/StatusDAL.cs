/*
 * Manages RENRATO_STATUS rows, each an Id with Code, Entity and Name, as DorsaLor.MBA_Status
 * objects through a shared OracleHelper. Two count queries let callers test for an existing Id or
 * Code before writing. Add and modify bind the four values from Params. Delete and the filtered
 * select work directly on the table.
 */
using System.Data;
using System.Data.OracleClient;
using Components;

namespace RenratoDAL
{
    /// <summary>
    /// MBA课程状态数据访问类 (RENRATO_STATUS)
    /// </summary>
    public class StatusDAL
    {
        /// <summary>
        /// The one helper instance that every query in this class uses.
        /// </summary>
        OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 按编号统计课程状态
        /// </summary>
        public int CheckStatusId(string id)
        {
            // Returns how many rows have this Id, parsed from the string RunSqlReturn gives back.
            // 0 means the Id is free.
            return int.Parse(orh.RunSqlReturn("select count(*) from RENRATO_STATUS where Id=:Id", new OracleParameter("Id", id)));
        }

        /// <summary>
        /// 按课程代码统计课程状态
        /// </summary>
        public int CheckStatus(DorsaLor.MBA_Status stus)
        {
            // Binds only stus.Code, so the Id of the object passed in plays no part. When a record
            // is being modified, its own stored row is included in the count if its Code is
            // unchanged.
            return int.Parse(orh.RunSqlReturn("select count(*) from RENRATO_STATUS where Code=:Code", new OracleParameter("Code", stus.Code)));
        }

        /// <summary>
        /// 增加课程状态
        /// </summary>
        public int AddStatus(DorsaLor.MBA_Status stus)
        {
            // The four placeholders line up by name with the four parameters built in Params.
            return orh.RunSql("insert into RENRATO_STATUS(Id,Code,Entity,Name) values(:Id,:Code,:Entity,:Name)", Params(stus));
        }

        /// <summary>
        /// 修改课程状态
        /// </summary>
        public int ModifyStatus(DorsaLor.MBA_Status stus)
        {
            // The row is found by Id, and Code, Entity and Name are all overwritten with the
            // object's current values.
            return orh.RunSql("update RENRATO_STATUS set Code=:Code,Entity=:Entity,Name=:Name where Id=:Id", Params(stus));
        }

        /// <summary>
        /// 删除课程状态
        /// </summary>
        public int DeleteStatus(string id)
        {
            return orh.RunSql("delete from RENRATO_STATUS where Id=:Id", new OracleParameter("Id", id));
        }

        /// <summary>
        /// 按条件查询课程状态
        /// </summary>
        public DataTable SelectDt_Status(string WhereSql)
        {
            // A non-empty WhereSql is appended after " where " unchanged. Otherwise every status
            // row is returned.
            string sql = "select * from RENRATO_STATUS";
            if (!string.IsNullOrEmpty(WhereSql))
                sql += " where " + WhereSql;
            return orh.GetDs(sql).Tables[0];
        }

        /// <summary>
        /// Shared by add and modify, so both statements must keep using the names Id, Code, Entity
        /// and Name.
        /// </summary>
        private static OracleParameter[] Params(DorsaLor.MBA_Status stus)
        {
            return new OracleParameter[] {
                new OracleParameter("Id", stus.Id),
                new OracleParameter("Code", stus.Code),
                new OracleParameter("Entity", stus.Entity),
                new OracleParameter("Name", stus.Name)
            };
        }
    }
}
