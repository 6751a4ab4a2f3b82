/*
 * Stores one course grade for one student per row of RENRATO_STUGRADE, converting to and from
 * DorsaLor.StuGradeModel through a shared OracleHelper. Add and update bind the same fourteen
 * named parameters from Params. Delete works by Id. SelectStuGrade rebuilds a model from one row,
 * or returns null when the Id isn't found, and SelectDT_StuGrade returns a filtered table. Every
 * field, including Examdate and Grade, goes in and comes back as a string property.
 */
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    /// <summary>
    /// 学生课程成绩数据访问类 (RENRATO_STUGRADE)
    /// </summary>
    public class StuGradeDAL
    {
        /// <summary>
        /// Every statement in this class runs through this one helper.
        /// </summary>
        OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 增加学生课程成绩
        /// </summary>
        public int AddStuGrade(DorsaLor.StuGradeModel reg)
        {
            // The column list and the values list name the same fourteen fields in the same order.
            // In an INSERT the nth column takes the nth value, so the two lists have to stay
            // aligned.
            string sql = "insert into RENRATO_STUGRADE(Id,Nf,College,Department,Profeesion,Class,Stid,Stname,Cid,Cname,Examdate,Tid,Tname,Grade) values(:Id,:Nf,:College,:Department,:Profeesion,:Class,:Stid,:Stname,:Cid,:Cname,:Examdate,:Tid,:Tname,:Grade)";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 修改学生课程成绩
        /// </summary>
        public int UpdateStuGrade(DorsaLor.StuGradeModel reg)
        {
            // All columns except Id are overwritten from the model. A caller that changes one
            // field should load the row first, for example with SelectStuGrade, so the other
            // columns keep their stored values.
            string sql = "update RENRATO_STUGRADE set Nf=:Nf,College=:College,Department=:Department,Profeesion=:Profeesion,Class=:Class,Stid=:Stid,Stname=:Stname,Cid=:Cid,Cname=:Cname,Examdate=:Examdate,Tid=:Tid,Tname=:Tname,Grade=:Grade where Id=:Id";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 删除学生课程成绩
        /// </summary>
        public int DeleteStuGrade(string id)
        {
            // Deletes by Id only. The return value is whatever RunSql reports.
            return orh.RunSql("delete from RENRATO_STUGRADE where Id=:Id", new OracleParameter("Id", id));
        }

        /// <summary>
        /// 按编号查找学生课程成绩，没有返回null
        /// </summary>
        public DorsaLor.StuGradeModel SelectStuGrade(string id)
        {
            // Queries by Id and maps only the first row, so the Id is relied on to be unique.
            DataTable dt = orh.GetDs("select * from RENRATO_STUGRADE where Id=:Id", new OracleParameter("Id", id)).Tables[0];
            // No matching row gives null rather than an empty model, so callers must check before
            // using the result.
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            DorsaLor.StuGradeModel reg = new DorsaLor.StuGradeModel();
            // Each column is read with ToString, so a null column turns into an empty string,
            // because DBNull.Value.ToString() returns "". The model therefore never holds null
            // here.
            reg.Id = dr["Id"].ToString();
            reg.Nf = dr["Nf"].ToString();
            reg.College = dr["College"].ToString();
            reg.Department = dr["Department"].ToString();
            reg.Profeesion = dr["Profeesion"].ToString();
            reg.Class = dr["Class"].ToString();
            reg.Stid = dr["Stid"].ToString();
            reg.Stname = dr["Stname"].ToString();
            reg.Cid = dr["Cid"].ToString();
            reg.Cname = dr["Cname"].ToString();
            // Examdate is read as text like every other column, so its format is the one its
            // ToString produces.
            reg.Examdate = dr["Examdate"].ToString();
            reg.Tid = dr["Tid"].ToString();
            reg.Tname = dr["Tname"].ToString();
            reg.Grade = dr["Grade"].ToString();
            return reg;
        }

        /// <summary>
        /// 按条件查询学生课程成绩
        /// </summary>
        public DataTable SelectDT_StuGrade(string WhereSql)
        {
            // When WhereSql is null or empty, the whole grade table is returned. Otherwise it is
            // added after " where " exactly as written.
            string sql = "select * from RENRATO_STUGRADE";
            if (!string.IsNullOrEmpty(WhereSql))
                sql += " where " + WhereSql;
            return orh.GetDs(sql).Tables[0];
        }

        /// <summary>
        /// The parameter names must match the :placeholders used by both AddStuGrade and
        /// UpdateStuGrade, including the column spelled Profeesion.
        /// </summary>
        private static OracleParameter[] Params(DorsaLor.StuGradeModel reg)
        {
            return new OracleParameter[] {
                new OracleParameter("Id", reg.Id),
                new OracleParameter("Nf", reg.Nf),
                new OracleParameter("College", reg.College),
                new OracleParameter("Department", reg.Department),
                new OracleParameter("Profeesion", reg.Profeesion),
                new OracleParameter("Class", reg.Class),
                new OracleParameter("Stid", reg.Stid),
                new OracleParameter("Stname", reg.Stname),
                new OracleParameter("Cid", reg.Cid),
                new OracleParameter("Cname", reg.Cname),
                new OracleParameter("Examdate", reg.Examdate),
                new OracleParameter("Tid", reg.Tid),
                new OracleParameter("Tname", reg.Tname),
                new OracleParameter("Grade", reg.Grade)
            };
        }
    }
}
