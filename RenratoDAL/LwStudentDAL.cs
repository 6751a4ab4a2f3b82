/*
 * Reads and writes student rows of RENRATO_LWSTUDENT and adds course-choice rows to
 * RENRATO_LWCOURSESTUDENT, all through one OracleHelper shared by every static method. Each write
 * builds its named parameters from a student model through Params, and the placeholders such as
 * :ID and :NUM are bound from that array. Each write method turns the helper's integer result into
 * a bool that is true only when the result is positive. SelectStudent maps a row back into a
 * model, so its column list, the SQL text and Params must stay in step with the table.
 */
using System;
using System.Data;
using Components;
using System.Data.OracleClient;

namespace RenratoDAL
{
    /// <summary>
    /// 论文学生数据访问类 (RENRATO_LWSTUDENT, 选课 RENRATO_LWCOURSESTUDENT)
    /// </summary>
    public class LwStudentDAL
    {
        /// <summary>
        /// One helper instance is held statically, so every caller in the process goes through the
        /// same object.
        /// </summary>
        static OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 增加学生
        /// </summary>
        public static bool Add(DorsaLor.LwStudentModel stu)
        {
            string sql = "insert into RENRATO_LWSTUDENT(ID,NUM,SNAME,Pwd,SBELONG,CLASS,SSEX,STEL,SEMAIL,SGRADE,SCOLL,STTYPE,STPIC,STTEACHER,STBIRTHDAY,STENDATE,STCREATEDATE,STREMARK,KTCS,ZQCS,DBCS) values(:ID,:NUM,:SNAME,:Pwd,:SBELONG,:CLASS,:SSEX,:STEL,:SEMAIL,:SGRADE,:SCOLL,:STTYPE,:STPIC,:STTEACHER,:STBIRTHDAY,:STENDATE,:STCREATEDATE,:STREMARK,:KTCS,:ZQCS,:DBCS)";
            // A helper result of 1 yields true and 0 yields false.
            return orh.RunSql(sql, Params(stu)) > 0;
        }

        /// <summary>
        /// 按学生编号删除学生
        /// </summary>
        public static bool Delete(string strID)
        {
            // Deletes every row whose ID equals strID; an ID not in the table gives a result of 0
            // and so returns false.
            return orh.RunSql("delete from RENRATO_LWSTUDENT where ID=:ID", new OracleParameter("ID", strID)) > 0;
        }

        /// <summary>
        /// 修改学生
        /// </summary>
        public static bool Modify(DorsaLor.LwStudentModel stu)
        {
            // ID appears only in the where clause, so this cannot change a student's ID; every
            // other column is rewritten from the model, blanks included.
            string sql = "update RENRATO_LWSTUDENT set NUM=:NUM,SNAME=:SNAME,Pwd=:Pwd,SBELONG=:SBELONG,CLASS=:CLASS,SSEX=:SSEX,STEL=:STEL,SEMAIL=:SEMAIL,SGRADE=:SGRADE,SCOLL=:SCOLL,STTYPE=:STTYPE,STPIC=:STPIC,STTEACHER=:STTEACHER,STBIRTHDAY=:STBIRTHDAY,STENDATE=:STENDATE,STCREATEDATE=:STCREATEDATE,STREMARK=:STREMARK,KTCS=:KTCS,ZQCS=:ZQCS,DBCS=:DBCS where ID=:ID";
            return orh.RunSql(sql, Params(stu)) > 0;
        }

        /// <summary>
        /// 修改学生加课(开题、中期、答辩次数)
        /// </summary>
        public static bool UpdateStudent(DorsaLor.LwStudentModel stu)
        {
            // The full 21-entry array from Params is passed even though this statement names only
            // :KTCS, :ZQCS, :DBCS and :ID.
            return orh.RunSql("update RENRATO_LWSTUDENT set KTCS=:KTCS,ZQCS=:ZQCS,DBCS=:DBCS where ID=:ID", Params(stu)) > 0;
        }

        /// <summary>
        /// 插入选课信息(学生编号、所选课程)
        /// </summary>
        public static bool InsertCourseStudent(DorsaLor.LwStudentModel stu)
        {
            // Only the model's ID and CLASS values are named by this insert; the rest of the
            // Params array goes unreferenced by the statement.
            return orh.RunSql("insert into RENRATO_LWCOURSESTUDENT(ID,CLASS) values(:ID,:CLASS)", Params(stu)) > 0;
        }

        /// <summary>
        /// 按学生编号查找学生，没有返回null
        /// </summary>
        public static DorsaLor.LwStudentModel SelectStudent(string id)
        {
            // Only Tables[0] is read; with no order by, if several rows share the ID, the row used
            // is whichever the database returns first.
            DataTable dt = orh.GetDs("select * from RENRATO_LWSTUDENT where ID=:ID", new OracleParameter("ID", id)).Tables[0];
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            DorsaLor.LwStudentModel stu = new DorsaLor.LwStudentModel();
            // Text columns go through ToString, which turns a database null into an empty string
            // rather than null.
            stu.ID = dr["ID"].ToString();
            stu.NUM = dr["NUM"].ToString();
            stu.SNAME = dr["SNAME"].ToString();
            stu.Pwd = dr["Pwd"].ToString();
            stu.SBELONG = dr["SBELONG"].ToString();
            stu.CLASS = dr["CLASS"].ToString();
            stu.SSEX = dr["SSEX"].ToString();
            stu.STEL = dr["STEL"].ToString();
            stu.SEMAIL = dr["SEMAIL"].ToString();
            stu.SGRADE = dr["SGRADE"].ToString();
            stu.SCOLL = dr["SCOLL"].ToString();
            stu.STTYPE = dr["STTYPE"].ToString();
            stu.STPIC = dr["STPIC"].ToString();
            stu.STTEACHER = dr["STTEACHER"].ToString();
            stu.STBIRTHDAY = dr["STBIRTHDAY"].ToString();
            stu.STENDATE = dr["STENDATE"].ToString();
            stu.STCREATEDATE = dr["STCREATEDATE"].ToString();
            stu.STREMARK = dr["STREMARK"].ToString();
            // The three counts are guarded because Convert.ToInt32 cannot take DBNull, and on null
            // the model keeps the value it was created with; Convert.ToInt32 rounds a fractional
            // number to the nearest even integer, so 2.5 becomes 2.
            if (dr["KTCS"] != DBNull.Value)
                stu.KTCS = Convert.ToInt32(dr["KTCS"]);
            if (dr["ZQCS"] != DBNull.Value)
                stu.ZQCS = Convert.ToInt32(dr["ZQCS"]);
            if (dr["DBCS"] != DBNull.Value)
                stu.DBCS = Convert.ToInt32(dr["DBCS"]);
            return stu;
        }

        /// <summary>
        /// 全部学生
        /// </summary>
        public static DataSet GetList()
        {
            // Returns the helper's DataSet as is, with every column of every student and no
            // ordering.
            return orh.GetDs("select * from RENRATO_LWSTUDENT");
        }

        /// <summary>
        /// Builds one parameter per column, named like the placeholders without the colon; a new
        /// column must be added here, to the insert and update text, and to SelectStudent.
        /// </summary>
        private static OracleParameter[] Params(DorsaLor.LwStudentModel stu)
        {
            return new OracleParameter[] {
                new OracleParameter("ID", stu.ID),
                new OracleParameter("NUM", stu.NUM),
                new OracleParameter("SNAME", stu.SNAME),
                new OracleParameter("Pwd", stu.Pwd),
                new OracleParameter("SBELONG", stu.SBELONG),
                new OracleParameter("CLASS", stu.CLASS),
                new OracleParameter("SSEX", stu.SSEX),
                new OracleParameter("STEL", stu.STEL),
                new OracleParameter("SEMAIL", stu.SEMAIL),
                new OracleParameter("SGRADE", stu.SGRADE),
                new OracleParameter("SCOLL", stu.SCOLL),
                new OracleParameter("STTYPE", stu.STTYPE),
                new OracleParameter("STPIC", stu.STPIC),
                new OracleParameter("STTEACHER", stu.STTEACHER),
                new OracleParameter("STBIRTHDAY", stu.STBIRTHDAY),
                new OracleParameter("STENDATE", stu.STENDATE),
                new OracleParameter("STCREATEDATE", stu.STCREATEDATE),
                new OracleParameter("STREMARK", stu.STREMARK),
                new OracleParameter("KTCS", stu.KTCS),
                new OracleParameter("ZQCS", stu.ZQCS),
                new OracleParameter("DBCS", stu.DBCS)
            };
        }
    }
}
