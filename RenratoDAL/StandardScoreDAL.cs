/*
 * Reads and writes rows of RENRATO_STANDARDSCORE as DorsaLor.StandardScore objects, with all SQL
 * going through one shared OracleHelper instance. Insert and update take their named parameters
 * from Params and return the int that RunSql reports. Count checks parse the string from
 * RunSqlReturn with int.Parse. Reads take the first table of the DataSet from GetDs.
 * SelectStandardScore turns one row back into an object, while SelectDt_StandardScore hands back
 * the raw table. Callers can use the two count methods before adding a record, to see whether an
 * Id or a Type/Content pair already exists.
 */
using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    /// <summary>
    /// 考试评分标准数据访问类 (RENRATO_STANDARDSCORE)
    /// </summary>
    public class StandardScoreDAL
    {
        /// <summary>
        /// Every method in the class runs its SQL through this one helper, which is created along
        /// with the DAL object.
        /// </summary>
        OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 增加考试评分标准
        /// </summary>
        public int AddStandardScore(DorsaLor.StandardScore stus)
        {
            string sql = "insert into RENRATO_STANDARDSCORE(Id,Type,Code,TypeDesc,Content,Score,Remark) values(:Id,:Type,:Code,:TypeDesc,:Content,:Score,:Remark)";
            // Each :name placeholder in the statement has a parameter of the same name in the
            // Params array, so renaming a column means changing both places.
            return orh.RunSql(sql, Params(stus));
        }

        /// <summary>
        /// 按编号统计考试评分标准条数
        /// </summary>
        public int CheckStandardScoreId(string id)
        {
            // int.Parse needs RunSqlReturn to give the count as a numeric string, such as "0" or
            // "1". A null or non-numeric result throws instead of returning a number.
            return int.Parse(orh.RunSqlReturn("select count(*) from RENRATO_STANDARDSCORE where Id=:Id", new OracleParameter("Id", id)));
        }

        /// <summary>
        /// 统计同一考试类型和内容的记录条数
        /// </summary>
        public int CheckStandardScore(DorsaLor.StandardScore stus)
        {
            string sql = "select count(*) from RENRATO_STANDARDSCORE where Type=:Type and Content=:Content";
            // Only :Type and :Content appear in the condition, so only those two values affect the
            // count. For example, a result of 1 means one stored row already has the same Type and
            // Content.
            return int.Parse(orh.RunSqlReturn(sql, Params(stus)));
        }

        /// <summary>
        /// 修改考试评分标准
        /// </summary>
        public int ModifyStandardScore(DorsaLor.StandardScore stus)
        {
            string sql = "update RENRATO_STANDARDSCORE set Type=:Type,Code=:Code,TypeDesc=:TypeDesc,Content=:Content,Score=:Score,Remark=:Remark where Id=:Id";
            return orh.RunSql(sql, Params(stus));
        }

        /// <summary>
        /// 按编号查找考试评分标准，没有返回null
        /// </summary>
        public DorsaLor.StandardScore SelectStandardScore(string id)
        {
            // Only the first row is read below, so Id is relied on to pick out a single record.
            DataTable dt = orh.GetDs("select * from RENRATO_STANDARDSCORE where Id=:Id", new OracleParameter("Id", id)).Tables[0];
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            DorsaLor.StandardScore stus = new DorsaLor.StandardScore();
            stus.Id = dr["Id"].ToString();
            stus.Type = dr["Type"].ToString();
            stus.Code = dr["Code"].ToString();
            stus.TypeDesc = dr["TypeDesc"].ToString();
            stus.Content = dr["Content"].ToString();
            // Score is assigned only when the column holds a value, so a null Score leaves the
            // property at the default of a new StandardScore.
            if (dr["Score"] != DBNull.Value)
                stus.Score = Convert.ToDouble(dr["Score"]);
            stus.Remark = dr["Remark"].ToString();
            return stus;
        }

        /// <summary>
        /// 删除考试评分标准
        /// </summary>
        public int DeleteStandardScore(string id)
        {
            return orh.RunSql("delete from RENRATO_STANDARDSCORE where Id=:Id", new OracleParameter("Id", id));
        }

        /// <summary>
        /// 按条件查询考试评分标准
        /// </summary>
        public DataTable SelectDt_StandardScore(string WhereSql)
        {
            // WhereSql is added verbatim after " where ", so callers pass a complete SQL
            // condition. For example, "Type='A'" gives "select * from RENRATO_STANDARDSCORE where
            // Type='A'". A null or empty WhereSql returns the whole table.
            string sql = "select * from RENRATO_STANDARDSCORE";
            if (!string.IsNullOrEmpty(WhereSql))
                sql += " where " + WhereSql;
            return orh.GetDs(sql).Tables[0];
        }

        /// <summary>
        /// Builds one parameter for each column, named to match the placeholders. Insert and update
        /// share this array, so both statements have to keep these seven names.
        /// </summary>
        private static OracleParameter[] Params(DorsaLor.StandardScore stus)
        {
            return new OracleParameter[] {
                new OracleParameter("Id", stus.Id),
                new OracleParameter("Type", stus.Type),
                new OracleParameter("Code", stus.Code),
                new OracleParameter("TypeDesc", stus.TypeDesc),
                new OracleParameter("Content", stus.Content),
                new OracleParameter("Score", stus.Score),
                new OracleParameter("Remark", stus.Remark)
            };
        }
    }
}
