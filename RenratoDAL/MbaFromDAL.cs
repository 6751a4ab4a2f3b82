/*
 * Keeps records in RENRATO_MBAFROM, each tied to a User and a Type, and offers count queries that
 * tell whether a matching record already exists. Each instance owns an OracleHelper, and each
 * write method returns the helper's integer result. The count methods parse the helper's text
 * result with int.Parse. SelectMbaFrom maps one row back into a MbaFrom model, using the same nine
 * columns as Params.
 */
using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    /// <summary>
    /// MBA信息来源数据访问类 (RENRATO_MBAFROM)
    /// </summary>
    public class MbaFromDAL
    {
        OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 增加信息来源
        /// </summary>
        public int AddMbaFrom(DorsaLor.MbaFrom reg)
        {
            // All nine values come from Params; Id is supplied by the model, so CheckMbaFromId can
            // be called first to see whether it is free.
            string sql = "insert into RENRATO_MBAFROM(Id,User,Type,Content,Text,Remark,Tel,Mobile,Troducer) values(:Id,:User,:Type,:Content,:Text,:Remark,:Tel,:Mobile,:Troducer)";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 按用户和类型计数
        /// </summary>
        public int CheckMbaFromB(string User, string type)
        {
            // Counts rows that match both User and type, whatever their Content; CheckMbaFrom
            // narrows the same test by Content.
            return int.Parse(orh.RunSqlReturn("select count(*) from RENRATO_MBAFROM where User=:User and Type=:Type", new OracleParameter("User", User), new OracleParameter("Type", type)));
        }

        /// <summary>
        /// 按用户、类型和内容计数
        /// </summary>
        public int CheckMbaFrom(string User, string type, string cont)
        {
            // All three values must match exactly: two rows with the same User and Type but
            // different Content give 1 here for either Content, and 2 from CheckMbaFromB.
            return int.Parse(orh.RunSqlReturn("select count(*) from RENRATO_MBAFROM where User=:User and Type=:Type and Content=:Content", new OracleParameter("User", User), new OracleParameter("Type", type), new OracleParameter("Content", cont)));
        }

        /// <summary>
        /// 判断编号是否重复
        /// </summary>
        public int CheckMbaFromId(string id)
        {
            // Returns 0 when the Id is free and 1 or more when it is already in use.
            return int.Parse(orh.RunSqlReturn("select count(*) from RENRATO_MBAFROM where Id=:Id", new OracleParameter("Id", id)));
        }

        /// <summary>
        /// 修改信息来源
        /// </summary>
        public int ModifyMbaFrom(DorsaLor.MbaFrom reg)
        {
            // Id is only the match condition in the where clause and is itself left unchanged.
            string sql = "update RENRATO_MBAFROM set User=:User,Type=:Type,Content=:Content,Text=:Text,Remark=:Remark,Tel=:Tel,Mobile=:Mobile,Troducer=:Troducer where Id=:Id";
            return orh.RunSql(sql, Params(reg));
        }

        /// <summary>
        /// 删除信息来源
        /// </summary>
        public int DeleteMbaFrom(string id)
        {
            return orh.RunSql("delete from RENRATO_MBAFROM where Id=:Id", new OracleParameter("Id", id));
        }

        /// <summary>
        /// 按条件查询信息来源
        /// </summary>
        public DataTable SelectDt_MbaFrom(string WhereSql)
        {
            string sql = "select * from RENRATO_MBAFROM";
            // WhereSql is appended verbatim after " where "; null or empty returns the whole
            // table.
            if (!string.IsNullOrEmpty(WhereSql))
                sql += " where " + WhereSql;
            return orh.GetDs(sql).Tables[0];
        }

        /// <summary>
        /// 按编号查找信息来源，没有返回null
        /// </summary>
        public DorsaLor.MbaFrom SelectMbaFrom(string id)
        {
            // When several rows share the Id, only the first one returned is mapped.
            DataTable dt = orh.GetDs("select * from RENRATO_MBAFROM where Id=:Id", new OracleParameter("Id", id)).Tables[0];
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            DorsaLor.MbaFrom reg = new DorsaLor.MbaFrom();
            // ToString turns a database null into an empty string, so none of these fields is ever
            // set to null.
            reg.Id = dr["Id"].ToString();
            reg.User = dr["User"].ToString();
            reg.Type = dr["Type"].ToString();
            reg.Content = dr["Content"].ToString();
            reg.Text = dr["Text"].ToString();
            reg.Remark = dr["Remark"].ToString();
            reg.Tel = dr["Tel"].ToString();
            reg.Mobile = dr["Mobile"].ToString();
            reg.Troducer = dr["Troducer"].ToString();
            return reg;
        }

        /// <summary>
        /// Builds the nine named parameters used by both AddMbaFrom and ModifyMbaFrom; a new column
        /// must also be added to both SQL strings and to SelectMbaFrom.
        /// </summary>
        private static OracleParameter[] Params(DorsaLor.MbaFrom reg)
        {
            return new OracleParameter[] {
                new OracleParameter("Id", reg.Id),
                new OracleParameter("User", reg.User),
                new OracleParameter("Type", reg.Type),
                new OracleParameter("Content", reg.Content),
                new OracleParameter("Text", reg.Text),
                new OracleParameter("Remark", reg.Remark),
                new OracleParameter("Tel", reg.Tel),
                new OracleParameter("Mobile", reg.Mobile),
                new OracleParameter("Troducer", reg.Troducer)
            };
        }
    }
}
