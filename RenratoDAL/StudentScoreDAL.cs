/*
 * Maps DorsaLor.StudentScore objects to rows of RENRATO_STUDENTSCORE through the instance's
 * OracleHelper. Inserts, updates and the pair count bind their ':name' markers to the full set
 * that Params builds from one object. The lookup by Id copies the first matching row into a new
 * StudentScore, or gives null. The Check methods return counts that a caller can test before
 * choosing AddStudentScore or ModifyStudentScore.
 */
using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    /// <summary>
    /// 学生考试成绩数据访问类 (RENRATO_STUDENTSCORE)
    /// </summary>
    public class StudentScoreDAL
    {
        OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 增加学生考试成绩
        /// </summary>
        public int AddStudentScore(DorsaLor.StudentScore stus)
        {
            // Each ':name' marker is matched by name to a Params entry, so a new column must be
            // added here, in ModifyStudentScore and in Params.
            string sql = "insert into RENRATO_STUDENTSCORE(Id,User,Remark,Name,Studentid,StandardId,Content,Score) values(:Id,:User,:Remark,:Name,:Studentid,:StandardId,:Content,:Score)";
            return orh.RunSql(sql, Params(stus));
        }

        /// <summary>
        /// 按编号统计学生考试成绩条数
        /// </summary>
        public int CheckStudentScoreId(string id)
        {
            // The text from RunSqlReturn goes through int.Parse, and 0 means no row has this Id.
            return int.Parse(orh.RunSqlReturn("select count(*) from RENRATO_STUDENTSCORE where Id=:Id", new OracleParameter("Id", id)));
        }

        /// <summary>
        /// 统计同一学生同一评分标准的记录条数
        /// </summary>
        public int CheckStudentScore(DorsaLor.StudentScore stus)
        {
            // Only stus.Studentid and stus.StandardId affect the count; the rest of the Params set
            // is passed along unused.
            string sql = "select count(*) from RENRATO_STUDENTSCORE where Studentid=:Studentid and StandardId=:StandardId";
            return int.Parse(orh.RunSqlReturn(sql, Params(stus)));
        }

        /// <summary>
        /// 修改学生考试成绩
        /// </summary>
        public int ModifyStudentScore(DorsaLor.StudentScore stus)
        {
            // Every column but Id is written from stus, so unchanged fields must already hold
            // their stored values, as they do on an object from SelectStudentScore.
            string sql = "update RENRATO_STUDENTSCORE set User=:User,Remark=:Remark,Name=:Name,Studentid=:Studentid,StandardId=:StandardId,Content=:Content,Score=:Score where Id=:Id";
            return orh.RunSql(sql, Params(stus));
        }

        /// <summary>
        /// 按编号查找学生考试成绩，没有返回null
        /// </summary>
        public DorsaLor.StudentScore SelectStudentScore(string id)
        {
            DataTable dt = orh.GetDs("select * from RENRATO_STUDENTSCORE where Id=:Id", new OracleParameter("Id", id)).Tables[0];
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            DorsaLor.StudentScore stus = new DorsaLor.StudentScore();
            stus.Id = dr["Id"].ToString();
            stus.User = dr["User"].ToString();
            stus.Remark = dr["Remark"].ToString();
            stus.Name = dr["Name"].ToString();
            stus.Studentid = dr["Studentid"].ToString();
            stus.StandardId = dr["StandardId"].ToString();
            stus.Content = dr["Content"].ToString();
            // A NULL Score is skipped, and Score keeps the value a new StudentScore starts with;
            // NULL text columns above become "" through DBNull's ToString.
            if (dr["Score"] != DBNull.Value)
                stus.Score = Convert.ToDouble(dr["Score"]);
            return stus;
        }

        /// <summary>
        /// 删除学生考试成绩
        /// </summary>
        public int DeleteStudentScore(string id)
        {
            return orh.RunSql("delete from RENRATO_STUDENTSCORE where Id=:Id", new OracleParameter("Id", id));
        }

        /// <summary>
        /// 按条件查询学生考试成绩
        /// </summary>
        public DataTable SelectDt_StudentScore(string WhereSql)
        {
            string sql = "select * from RENRATO_STUDENTSCORE";
            // WhereSql is appended as raw SQL: "Studentid='S1'" yields "select * from
            // RENRATO_STUDENTSCORE where Studentid='S1'", and null or "" returns every row.
            if (!string.IsNullOrEmpty(WhereSql))
                sql += " where " + WhereSql;
            return orh.GetDs(sql).Tables[0];
        }

        private static OracleParameter[] Params(DorsaLor.StudentScore stus)
        {
            return new OracleParameter[] {
                new OracleParameter("Id", stus.Id),
                new OracleParameter("User", stus.User),
                new OracleParameter("Remark", stus.Remark),
                new OracleParameter("Name", stus.Name),
                new OracleParameter("Studentid", stus.Studentid),
                new OracleParameter("StandardId", stus.StandardId),
                new OracleParameter("Content", stus.Content),
                new OracleParameter("Score", stus.Score)
            };
        }
    }
}
