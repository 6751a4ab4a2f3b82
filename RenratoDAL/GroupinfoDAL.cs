/*
 * Adds, updates, deletes and reads RENRATO_GROUPINFO rows keyed by Id through a per-instance
 * OracleHelper. AddGroupinfo and UpdateGroupinfo bind the same Params array, so both write Remark,
 * Gid, Nf, Vsb, Dbz, Ktz, the five Tid columns, Deptid and Collid. Every column is read back as
 * text, so SelectGroupinfo needs no null checks.
 */
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    /// <summary>
    /// 分组信息数据访问类 (RENRATO_GROUPINFO)
    /// </summary>
    public class GroupinfoDAL
    {
        /// <summary>
        /// Created with each GroupinfoDAL instance and not shared with the other DAL classes.
        /// </summary>
        OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 增加分组信息
        /// </summary>
        public int AddGroupinfo(DorsaLor.GroupinfoModel reg)
        {
            // The column list and the placeholder list name the same fourteen columns in the same
            // order.
            string sql = "insert into RENRATO_GROUPINFO(Id,Remark,Gid,Nf,Vsb,Dbz,Ktz,Tid1,Tid2,Tid3,Tid4,Tid5,Deptid,Collid) values(:Id,:Remark,:Gid,:Nf,:Vsb,:Dbz,:Ktz,:Tid1,:Tid2,:Tid3,:Tid4,:Tid5,:Deptid,:Collid)";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 修改分组信息
        /// </summary>
        public int UpdateGroupinfo(DorsaLor.GroupinfoModel reg)
        {
            // Id is used only in the where clause; the other thirteen columns are overwritten from
            // the model.
            string sql = "update RENRATO_GROUPINFO set Remark=:Remark,Gid=:Gid,Nf=:Nf,Vsb=:Vsb,Dbz=:Dbz,Ktz=:Ktz,Tid1=:Tid1,Tid2=:Tid2,Tid3=:Tid3,Tid4=:Tid4,Tid5=:Tid5,Deptid=:Deptid,Collid=:Collid where Id=:Id";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 删除分组信息
        /// </summary>
        public int DeleteGroupinfo(string id)
        {
            return orh.RunSql("delete from RENRATO_GROUPINFO where Id=:Id", new OracleParameter("Id", id));
        }

        /// <summary>
        /// 按编号查找分组信息，没有返回null
        /// </summary>
        public DorsaLor.GroupinfoModel SelectGroupinfo(string id)
        {
            DataTable dt = orh.GetDs("select * from RENRATO_GROUPINFO where Id=:Id", new OracleParameter("Id", id)).Tables[0];
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            DorsaLor.GroupinfoModel reg = new DorsaLor.GroupinfoModel();
            // ToString maps a database null to "", so a blank Tid column comes back as an empty
            // string, not null.
            reg.Id = dr["Id"].ToString();
            reg.Remark = dr["Remark"].ToString();
            reg.Gid = dr["Gid"].ToString();
            reg.Nf = dr["Nf"].ToString();
            reg.Vsb = dr["Vsb"].ToString();
            reg.Dbz = dr["Dbz"].ToString();
            reg.Ktz = dr["Ktz"].ToString();
            reg.Tid1 = dr["Tid1"].ToString();
            reg.Tid2 = dr["Tid2"].ToString();
            reg.Tid3 = dr["Tid3"].ToString();
            reg.Tid4 = dr["Tid4"].ToString();
            reg.Tid5 = dr["Tid5"].ToString();
            reg.Deptid = dr["Deptid"].ToString();
            reg.Collid = dr["Collid"].ToString();
            return reg;
        }

        /// <summary>
        /// 按条件查询分组信息
        /// </summary>
        public DataTable SelectDT_Groupinfo(string WhereSql)
        {
            string sql = "select * from RENRATO_GROUPINFO";
            // A WhereSql of "Deptid='1'" yields select * from RENRATO_GROUPINFO where Deptid='1';
            // null or empty returns every row.
            if (!string.IsNullOrEmpty(WhereSql))
                sql += " where " + WhereSql;
            return orh.GetDs(sql).Tables[0];
        }

        private static OracleParameter[] Params(DorsaLor.GroupinfoModel reg)
        {
            // Parameter names equal the placeholder names without the colon, and Id is bound in
            // both statements.
            return new OracleParameter[] {
                new OracleParameter("Id", reg.Id),
                new OracleParameter("Remark", reg.Remark),
                new OracleParameter("Gid", reg.Gid),
                new OracleParameter("Nf", reg.Nf),
                new OracleParameter("Vsb", reg.Vsb),
                new OracleParameter("Dbz", reg.Dbz),
                new OracleParameter("Ktz", reg.Ktz),
                new OracleParameter("Tid1", reg.Tid1),
                new OracleParameter("Tid2", reg.Tid2),
                new OracleParameter("Tid3", reg.Tid3),
                new OracleParameter("Tid4", reg.Tid4),
                new OracleParameter("Tid5", reg.Tid5),
                new OracleParameter("Deptid", reg.Deptid),
                new OracleParameter("Collid", reg.Collid)
            };
        }
    }
}
