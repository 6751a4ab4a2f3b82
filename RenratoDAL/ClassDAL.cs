/*
 * Stores and loads class records in RENRATO_CLASS through OracleHelper, keyed on Classid rather
 * than Id. Every column is handled as text, so loading needs no null checks. Insert and update
 * share the seven parameters that Params builds from the model.
 */
using System.Data;
using System.Data.OracleClient;
using Components;

namespace RenratoDAL
{
    /// <summary>
    /// 班级数据访问类 (RENRATO_CLASS)
    /// </summary>
    public class ClassDAL
    {
        OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 增加班级
        /// </summary>
        public int AddClass(DorsaLor.ClassModel reg)
        {
            // Returns the inserted row count from RunSql. Database errors such as an existing
            // Classid reach the caller unchanged.
            string sql = "insert into RENRATO_CLASS(Classid,Nf,Vsb,VclassName,Blbelong,Deptid,Collid) values(:Classid,:Nf,:Vsb,:VclassName,:Blbelong,:Deptid,:Collid)";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 修改班级
        /// </summary>
        public int UpdateClass(DorsaLor.ClassModel reg)
        {
            // Classid appears only in the where clause. All six other columns are replaced by the
            // model's values, and 0 is returned if no row matches.
            string sql = "update RENRATO_CLASS set Nf=:Nf,Vsb=:Vsb,VclassName=:VclassName,Blbelong=:Blbelong,Deptid=:Deptid,Collid=:Collid where Classid=:Classid";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 删除班级
        /// </summary>
        public int DeleteClass(string id)
        {
            // Returns how many rows were removed, 0 when the Classid is unknown.
            return orh.RunSql("delete from RENRATO_CLASS where Classid=:Classid", new OracleParameter("Classid", id));
        }

        /// <summary>
        /// 按编号查找班级，没有返回null
        /// </summary>
        public DorsaLor.ClassModel SelectClass(string id)
        {
            // The Classid is bound as a parameter, and only the first matching row is mapped.
            DataTable dt = orh.GetDs("select * from RENRATO_CLASS where Classid=:Classid", new OracleParameter("Classid", id)).Tables[0];
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            DorsaLor.ClassModel reg = new DorsaLor.ClassModel();
            // ToString turns a database null into an empty string, so no field of the returned
            // model is null.
            reg.Classid = dr["Classid"].ToString();
            reg.Nf = dr["Nf"].ToString();
            reg.Vsb = dr["Vsb"].ToString();
            reg.VclassName = dr["VclassName"].ToString();
            reg.Blbelong = dr["Blbelong"].ToString();
            reg.Deptid = dr["Deptid"].ToString();
            reg.Collid = dr["Collid"].ToString();
            return reg;
        }

        /// <summary>
        /// 按条件查询班级
        /// </summary>
        public DataTable SelectDT_Class(string WhereSql)
        {
            string sql = "select * from RENRATO_CLASS";
            // A null or empty condition returns every class. Otherwise the text is appended
            // verbatim, for example "Deptid='3'" gives "... where Deptid='3'".
            if (!string.IsNullOrEmpty(WhereSql))
                sql += " where " + WhereSql;
            return orh.GetDs(sql).Tables[0];
        }

        /// <summary>
        /// Parameter names must match the placeholders used by both AddClass and UpdateClass.
        /// </summary>
        private static OracleParameter[] Params(DorsaLor.ClassModel reg)
        {
            return new OracleParameter[] {
                new OracleParameter("Classid", reg.Classid),
                new OracleParameter("Nf", reg.Nf),
                new OracleParameter("Vsb", reg.Vsb),
                new OracleParameter("VclassName", reg.VclassName),
                new OracleParameter("Blbelong", reg.Blbelong),
                new OracleParameter("Deptid", reg.Deptid),
                new OracleParameter("Collid", reg.Collid)
            };
        }
    }
}
