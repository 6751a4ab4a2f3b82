/*
 * Maps DorsaLor.WorkPresent objects to RENRATO_WORKPRESENT rows through the instance's
 * OracleHelper. AddWorkP and ModifyWorkP bind their ':name' markers to the 19 parameters that
 * Params builds from one object. SelectWorkP copies the first row with an Id into a new object, or
 * gives null, and SelectDt_WorkP returns the raw table for a condition the caller writes.
 * CheckWorkP counts rows by User rather than Id, which lets a caller see whether that user already
 * has a row before adding one.
 */
using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    /// <summary>
    /// 目前工作数据访问类 (RENRATO_WORKPRESENT)
    /// </summary>
    public class WorkPresentDAL
    {
        OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 增加目前工作
        /// </summary>
        public int AddWorkP(DorsaLor.WorkPresent reg)
        {
            // Markers and Params entries pair up by name, so a new column goes here, in
            // ModifyWorkP and in Params.
            string sql = "insert into RENRATO_WORKPRESENT(Id,User,PostNumber,Salary,DWXZ,Student,Tel,SS,Type,Company,ManagerYear,WorkYear,CompanyAddress,Mrc,ZwYear,WORKERNUM,AllNum,Position,HangYe) values(:Id,:User,:PostNumber,:Salary,:DWXZ,:Student,:Tel,:SS,:Type,:Company,:ManagerYear,:WorkYear,:CompanyAddress,:Mrc,:ZwYear,:WORKERNUM,:AllNum,:Position,:HangYe)";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 判断用户是否已填写
        /// </summary>
        public int CheckWorkP(string User)
        {
            // A count above 0 means the account already has a row. ModifyWorkP still finds rows by
            // Id, so a caller must get that row's Id, for example through SelectDt_WorkP.
            return int.Parse(orh.RunSqlReturn("select count(*) from RENRATO_WORKPRESENT where User=:User", new OracleParameter("User", User)));
        }

        /// <summary>
        /// 修改目前工作
        /// </summary>
        public int ModifyWorkP(DorsaLor.WorkPresent reg)
        {
            // All columns but Id, User included, are overwritten from reg, so an unchanged field
            // must hold its stored value.
            string sql = "update RENRATO_WORKPRESENT set User=:User,PostNumber=:PostNumber,Salary=:Salary,DWXZ=:DWXZ,Student=:Student,Tel=:Tel,SS=:SS,Type=:Type,Company=:Company,ManagerYear=:ManagerYear,WorkYear=:WorkYear,CompanyAddress=:CompanyAddress,Mrc=:Mrc,ZwYear=:ZwYear,WORKERNUM=:WORKERNUM,AllNum=:AllNum,Position=:Position,HangYe=:HangYe where Id=:Id";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 删除目前工作
        /// </summary>
        public int DeleteWorkP(string id)
        {
            return orh.RunSql("delete from RENRATO_WORKPRESENT where Id=:Id", new OracleParameter("Id", id));
        }

        /// <summary>
        /// 按编号查找目前工作，没有返回null
        /// </summary>
        public DorsaLor.WorkPresent SelectWorkP(string id)
        {
            // Only the first row is read; NULL text columns come back as "" through DBNull's
            // ToString.
            DataTable dt = orh.GetDs("select * from RENRATO_WORKPRESENT where Id=:Id", new OracleParameter("Id", id)).Tables[0];
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            DorsaLor.WorkPresent reg = new DorsaLor.WorkPresent();
            reg.Id = dr["Id"].ToString();
            reg.User = dr["User"].ToString();
            reg.PostNumber = dr["PostNumber"].ToString();
            // Salary, WORKERNUM and AllNum are read as text, while ManagerYear, WorkYear and
            // ZwYear below become doubles.
            reg.Salary = dr["Salary"].ToString();
            reg.DWXZ = dr["DWXZ"].ToString();
            reg.Student = dr["Student"].ToString();
            reg.Tel = dr["Tel"].ToString();
            reg.SS = dr["SS"].ToString();
            reg.Type = dr["Type"].ToString();
            reg.Company = dr["Company"].ToString();
            // The three year counts are converted only when not NULL; a NULL keeps the value a new
            // WorkPresent starts with.
            if (dr["ManagerYear"] != DBNull.Value)
                reg.ManagerYear = Convert.ToDouble(dr["ManagerYear"]);
            if (dr["WorkYear"] != DBNull.Value)
                reg.WorkYear = Convert.ToDouble(dr["WorkYear"]);
            reg.CompanyAddress = dr["CompanyAddress"].ToString();
            reg.Mrc = dr["Mrc"].ToString();
            if (dr["ZwYear"] != DBNull.Value)
                reg.ZwYear = Convert.ToDouble(dr["ZwYear"]);
            reg.WORKERNUM = dr["WORKERNUM"].ToString();
            reg.AllNum = dr["AllNum"].ToString();
            reg.Position = dr["Position"].ToString();
            reg.HangYe = dr["HangYe"].ToString();
            return reg;
        }

        /// <summary>
        /// 按条件查询目前工作
        /// </summary>
        public DataTable SelectDt_WorkP(string WhereSql)
        {
            string sql = "select * from RENRATO_WORKPRESENT";
            // WhereSql is appended as raw SQL, so "User='u1'" gives "select * from
            // RENRATO_WORKPRESENT where User='u1'", and null or "" returns every row.
            if (!string.IsNullOrEmpty(WhereSql))
                sql += " where " + WhereSql;
            return orh.GetDs(sql).Tables[0];
        }

        /// <summary>
        /// Builds one parameter per column, named as the markers are, and reads every field of reg.
        /// </summary>
        private static OracleParameter[] Params(DorsaLor.WorkPresent reg)
        {
            return new OracleParameter[] {
                new OracleParameter("Id", reg.Id),
                new OracleParameter("User", reg.User),
                new OracleParameter("PostNumber", reg.PostNumber),
                new OracleParameter("Salary", reg.Salary),
                new OracleParameter("DWXZ", reg.DWXZ),
                new OracleParameter("Student", reg.Student),
                new OracleParameter("Tel", reg.Tel),
                new OracleParameter("SS", reg.SS),
                new OracleParameter("Type", reg.Type),
                new OracleParameter("Company", reg.Company),
                new OracleParameter("ManagerYear", reg.ManagerYear),
                new OracleParameter("WorkYear", reg.WorkYear),
                new OracleParameter("CompanyAddress", reg.CompanyAddress),
                new OracleParameter("Mrc", reg.Mrc),
                new OracleParameter("ZwYear", reg.ZwYear),
                new OracleParameter("WORKERNUM", reg.WORKERNUM),
                new OracleParameter("AllNum", reg.AllNum),
                new OracleParameter("Position", reg.Position),
                new OracleParameter("HangYe", reg.HangYe)
            };
        }
    }
}
