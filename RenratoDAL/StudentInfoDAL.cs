/*
 * Handles every read and write on RENRATO_STUDENTINFO, mapping rows to DorsaLor.MBA_StudentInfo
 * objects through one OracleHelper. A single Params method builds the full set of named
 * parameters, and every insert and update binds that same array. Narrow updates change only the
 * columns their SQL names, found by Id. ModifyStudentInfo rewrites every column apart from Id.
 * Count methods parse RunSqlReturn's string to test for an existing user, Id, Cardid or non-null
 * Lv. SelectStudentInfo first finds a row's Id from the user name, then goes through
 * SelectStudentInfoId, which maps one row back into an object or returns null.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using Components;

namespace RenratoDAL
{
    /// <summary>
    /// MBA学生信息数据访问类 (RENRATO_STUDENTINFO)
    /// </summary>
    public class StudentInfoDAL
    {
        /// <summary>
        /// Shared by every method. No other state is kept between calls.
        /// </summary>
        OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 查找该用户已录取(Lv有值)的记录数
        /// </summary>
        public int FindMbaLv(string user)
        {
            // The count covers only this user's rows where Lv is not null. For example, a user
            // with two rows, one of them with Lv set, gives 1.
            return int.Parse(orh.RunSqlReturn("select count(*) from RENRATO_STUDENTINFO where User=:User and Lv is not null", new OracleParameter("User", user)));
        }

        /// <summary>
        /// 修改录取状态
        /// </summary>
        public int UpdateMbaLv(DorsaLor.MBA_StudentInfo stus)
        {
            // Only :Lv and :Id appear in the statement, so among the values from Params only
            // stus.Lv and stus.Id decide the result.
            return orh.RunSql("update RENRATO_STUDENTINFO set Lv=:Lv where Id=:Id", Params(stus));
        }

        /// <summary>
        /// 清空入学学号
        /// </summary>
        public int UpdateMbaEnrollnull(DorsaLor.MBA_StudentInfo stus)
        {
            // XH and BD are set to the SQL literal null, so only stus.Id from the object matters.
            return orh.RunSql("update RENRATO_STUDENTINFO set XH=null,BD=null where Id=:Id", Params(stus));
        }

        /// <summary>
        /// 入学: 修改学号
        /// </summary>
        public int UpdateMbaEnroll(DorsaLor.MBA_StudentInfo stus)
        {
            // Writes XH and BD together on the row with this Id. Every other column stays as
            // stored.
            return orh.RunSql("update RENRATO_STUDENTINFO set XH=:XH,BD=:BD where Id=:Id", Params(stus));
        }

        /// <summary>
        /// 修改学号(gdXH)
        /// </summary>
        public int UpdateMba2014(DorsaLor.MBA_StudentInfo stus)
        {
            // Changes only gdXH on the row matched by Id.
            return orh.RunSql("update RENRATO_STUDENTINFO set gdXH=:gdXH where Id=:Id", Params(stus));
        }

        /// <summary>
        /// MEM入学: 修改学号和培养学院
        /// </summary>
        public int UpdateMbaEnrollMEM(DorsaLor.MBA_StudentInfo stus)
        {
            // Like UpdateMbaEnroll, but PYXY is also set in the same statement.
            return orh.RunSql("update RENRATO_STUDENTINFO set XH=:XH,BD=:BD,PYXY=:PYXY where Id=:Id", Params(stus));
        }

        /// <summary>
        /// 项目材料接收(成绩单、简历、授权书)
        /// </summary>
        public int UpdateXmRceive(DorsaLor.MBA_StudentInfo stus)
        {
            // Sets the three Xm columns together, so the caller must fill all three properties,
            // including any that aren't changing.
            return orh.RunSql("update RENRATO_STUDENTINFO set XmCjd=:XmCjd,XmJl=:XmJl,XmSqb=:XmSqb where Id=:Id", Params(stus));
        }

        /// <summary>
        /// MBA材料接收(推荐表、学历报告、证书复印件)
        /// </summary>
        public int UpdateMbaRceive(DorsaLor.MBA_StudentInfo stus)
        {
            // The four columns are overwritten together from the object, with the row found by
            // stus.Id.
            return orh.RunSql("update RENRATO_STUDENTINFO set Tjb=:Tjb,XLBG=:XLBG,Degree_FYJ=:Degree_FYJ,Diploma_FYJ=:Diploma_FYJ where Id=:Id", Params(stus));
        }

        /// <summary>
        /// 修改报考项目
        /// </summary>
        public int UpdateMbaXM(DorsaLor.MBA_StudentInfo stus)
        {
            // Only MbaXm changes. The remaining parameters from Params play no part in the
            // statement.
            return orh.RunSql("update RENRATO_STUDENTINFO set MbaXm=:MbaXm where Id=:Id", Params(stus));
        }

        /// <summary>
        /// 修改学位证书图片
        /// </summary>
        public int UpdateDegreePic(DorsaLor.MBA_StudentInfo stus)
        {
            // Replaces the stored DegreePic value for the row with stus.Id.
            return orh.RunSql("update RENRATO_STUDENTINFO set DegreePic=:DegreePic where Id=:Id", Params(stus));
        }

        /// <summary>
        /// 修改照片
        /// </summary>
        public int UpdatePic(DorsaLor.MBA_StudentInfo stus)
        {
            // Replaces the stored Pic value for the row with stus.Id.
            return orh.RunSql("update RENRATO_STUDENTINFO set Pic=:Pic where Id=:Id", Params(stus));
        }

        /// <summary>
        /// 插入生源信息(同增加学生信息)
        /// </summary>
        public int InsertStudentOrigin(DorsaLor.MBA_StudentInfo stus)
        {
            // Delegates straight to AddStudentInfo, so any change to that column list applies here
            // too.
            return AddStudentInfo(stus);
        }

        /// <summary>
        /// 增加学生信息
        /// </summary>
        public int AddStudentInfo(DorsaLor.MBA_StudentInfo stus)
        {
            // The nth column in the first list takes the nth placeholder in the values list.
            // Adding or removing a column means editing both lists at the same position and adding
            // the matching parameter in Params.
            string sql = "insert into RENRATO_STUDENTINFO("
                + "Id,gdXH,Dxcomp,DxcompCode,XmCjd,XmJl,Degree_FYJ,Diploma_FYJ,Vtype,XmSqb,Tjb,ZS,"
                + "XLBG,PYXY,XH,BD,STUDYDATE,Lv_Ff,Renrato,User,Name,Study,DateSelc,Live,"
                + "Lv,LvAddress,Score,ENGDEREE,CET4,CET6,MbaXm,MbaReason,MbaDesire,DAcompany,DAaddress,Mobile,"
                + "GMAT,IELTS,Toefl,Spell,Sex,Status,Zhunkao,Card,Cardid,Birthday,Tel,Politics,"
                + "National,Married,Address,Postnumber,Highschooling,Fixtel,FirstSchool,ProGress,Engfen,ZHfen,Zf,Responsible,"
                + "Responsibletel,Salarystandard,Engname,Email,Engcom,Engposition,Engschool,Engdiploma,Pic,CardPic,DegreePic,DiplomaPic)"
                + " values("
                + ":Id,:gdXH,:Dxcomp,:DxcompCode,:XmCjd,:XmJl,:Degree_FYJ,:Diploma_FYJ,:Vtype,:XmSqb,:Tjb,:ZS,"
                + ":XLBG,:PYXY,:XH,:BD,:STUDYDATE,:Lv_Ff,:Renrato,:User,:Name,:Study,:DateSelc,:Live,"
                + ":Lv,:LvAddress,:Score,:ENGDEREE,:CET4,:CET6,:MbaXm,:MbaReason,:MbaDesire,:DAcompany,:DAaddress,:Mobile,"
                + ":GMAT,:IELTS,:Toefl,:Spell,:Sex,:Status,:Zhunkao,:Card,:Cardid,:Birthday,:Tel,:Politics,"
                + ":National,:Married,:Address,:Postnumber,:Highschooling,:Fixtel,:FirstSchool,:ProGress,:Engfen,:ZHfen,:Zf,:Responsible,"
                + ":Responsibletel,:Salarystandard,:Engname,:Email,:Engcom,:Engposition,:Engschool,:Engdiploma,:Pic,:CardPic,:DegreePic,:DiplomaPic)";
            // The parameters from Params are matched to the placeholders by name.
            return orh.RunSql(sql, Params(stus));
        }

        /// <summary>
        /// 按用户名统计学生信息
        /// </summary>
        public int CheckStudentInfoUser(string User)
        {
            // A count above 0 means this user name already has a row.
            return int.Parse(orh.RunSqlReturn("select count(*) from RENRATO_STUDENTINFO where User=:User", new OracleParameter("User", User)));
        }

        /// <summary>
        /// 按编号统计学生信息
        /// </summary>
        public int CheckStudentInfoId(string id)
        {
            // Counts rows with this exact Id. 0 means the Id is not yet taken.
            return int.Parse(orh.RunSqlReturn("select count(*) from RENRATO_STUDENTINFO where Id=:Id", new OracleParameter("Id", id)));
        }

        /// <summary>
        /// 按身份证号统计学生信息
        /// </summary>
        public int CheckStudentInfo(DorsaLor.MBA_StudentInfo stus)
        {
            // Only stus.Cardid is bound, so the other properties of the object don't affect the
            // count.
            return int.Parse(orh.RunSqlReturn("select count(*) from RENRATO_STUDENTINFO where Cardid=:Cardid", new OracleParameter("Cardid", stus.Cardid)));
        }

        /// <summary>
        /// 修改成绩(英语、综合、总分)
        /// </summary>
        public int UpdateStudentGrades(DorsaLor.MBA_StudentInfo stus)
        {
            // Writes the three score columns together from the object's Engfen, ZHfen and Zf
            // values.
            return orh.RunSql("update RENRATO_STUDENTINFO set Engfen=:Engfen,ZHfen=:ZHfen,Zf=:Zf where Id=:Id", Params(stus));
        }

        /// <summary>
        /// 修改学生信息
        /// </summary>
        public int ModifyStudentInfo(DorsaLor.MBA_StudentInfo stus)
        {
            // Every column except Id is overwritten with the object's current values. The object
            // should be fully loaded, for example from SelectStudentInfoId, before it is changed
            // and passed here, or columns left at their defaults replace the stored data.
            string sql = "update RENRATO_STUDENTINFO set "
                + "gdXH=:gdXH,Dxcomp=:Dxcomp,DxcompCode=:DxcompCode,XmCjd=:XmCjd,XmJl=:XmJl,Degree_FYJ=:Degree_FYJ,Diploma_FYJ=:Diploma_FYJ,Vtype=:Vtype,"
                + "XmSqb=:XmSqb,Tjb=:Tjb,ZS=:ZS,XLBG=:XLBG,PYXY=:PYXY,XH=:XH,BD=:BD,STUDYDATE=:STUDYDATE,"
                + "Lv_Ff=:Lv_Ff,Renrato=:Renrato,User=:User,Name=:Name,Study=:Study,DateSelc=:DateSelc,Live=:Live,Lv=:Lv,"
                + "LvAddress=:LvAddress,Score=:Score,ENGDEREE=:ENGDEREE,CET4=:CET4,CET6=:CET6,MbaXm=:MbaXm,MbaReason=:MbaReason,MbaDesire=:MbaDesire,"
                + "DAcompany=:DAcompany,DAaddress=:DAaddress,Mobile=:Mobile,GMAT=:GMAT,IELTS=:IELTS,Toefl=:Toefl,Spell=:Spell,Sex=:Sex,"
                + "Status=:Status,Zhunkao=:Zhunkao,Card=:Card,Cardid=:Cardid,Birthday=:Birthday,Tel=:Tel,Politics=:Politics,National=:National,"
                + "Married=:Married,Address=:Address,Postnumber=:Postnumber,Highschooling=:Highschooling,Fixtel=:Fixtel,FirstSchool=:FirstSchool,ProGress=:ProGress,Engfen=:Engfen,"
                + "ZHfen=:ZHfen,Zf=:Zf,Responsible=:Responsible,Responsibletel=:Responsibletel,Salarystandard=:Salarystandard,Engname=:Engname,Email=:Email,Engcom=:Engcom,"
                + "Engposition=:Engposition,Engschool=:Engschool,Engdiploma=:Engdiploma,Pic=:Pic,CardPic=:CardPic,DegreePic=:DegreePic,DiplomaPic=:DiplomaPic where Id=:Id";
            return orh.RunSql(sql, Params(stus));
        }

        /// <summary>
        /// 修改学生基本信息
        /// </summary>
        public int Modify_STInfo(DorsaLor.MBA_StudentInfo stus)
        {
            // Changes only the seven basic fields named in the statement, on the row with stus.Id.
            return orh.RunSql("update RENRATO_STUDENTINFO set Name=:Name,Sex=:Sex,Cardid=:Cardid,Birthday=:Birthday,Mobile=:Mobile,Email=:Email,Address=:Address where Id=:Id", Params(stus));
        }

        /// <summary>
        /// 修改报考信息
        /// </summary>
        public int ModifyBkinform(DorsaLor.MBA_StudentInfo stus)
        {
            // Overwrites only the four columns named in the statement. Everything else on the row
            // stays as stored.
            return orh.RunSql("update RENRATO_STUDENTINFO set Zhunkao=:Zhunkao,Vtype=:Vtype,Study=:Study,DateSelc=:DateSelc where Id=:Id", Params(stus));
        }

        /// <summary>
        /// 删除学生信息
        /// </summary>
        public int DeleteStudentInfo(string id)
        {
            // Deletes the row with this Id. The return value is whatever RunSql reports.
            return orh.RunSql("delete from RENRATO_STUDENTINFO where Id=:Id", new OracleParameter("Id", id));
        }

        /// <summary>
        /// 按条件查询学生信息
        /// </summary>
        public DataTable SelectDt_StudentInfo(string WhereSql)
        {
            // With a null or empty WhereSql every student row is returned. Otherwise the condition
            // follows " where " exactly as given.
            string sql = "select * from RENRATO_STUDENTINFO";
            if (!string.IsNullOrEmpty(WhereSql))
                sql += " where " + WhereSql;
            return orh.GetDs(sql).Tables[0];
        }

        /// <summary>
        /// 按用户名查找学生信息，没有返回null
        /// </summary>
        public DorsaLor.MBA_StudentInfo SelectStudentInfo(string id)
        {
            // Although the parameter is named id, it is matched against the User column. The Id
            // that RunSqlReturn finds is then passed to SelectStudentInfoId, which does the full
            // row mapping, so both lookups have to succeed for an object to come back.
            return SelectStudentInfoId(orh.RunSqlReturn("select Id from RENRATO_STUDENTINFO where User=:User", new OracleParameter("User", id)));
        }

        /// <summary>
        /// 按编号查找学生信息，没有返回null
        /// </summary>
        public DorsaLor.MBA_StudentInfo SelectStudentInfoId(string id)
        {
            // Only the first row is mapped, so Id is relied on to single out one student.
            DataTable dt = orh.GetDs("select * from RENRATO_STUDENTINFO where Id=:Id", new OracleParameter("Id", id)).Tables[0];
            if (dt.Rows.Count == 0)
                return null;
            // From here each column is copied onto a new object. Text columns go through ToString,
            // so a null column becomes an empty string.
            DataRow dr = dt.Rows[0];
            DorsaLor.MBA_StudentInfo stus = new DorsaLor.MBA_StudentInfo();
            stus.Id = dr["Id"].ToString();
            stus.gdXH = dr["gdXH"].ToString();
            stus.Dxcomp = dr["Dxcomp"].ToString();
            stus.DxcompCode = dr["DxcompCode"].ToString();
            stus.XmCjd = dr["XmCjd"].ToString();
            stus.XmJl = dr["XmJl"].ToString();
            stus.Degree_FYJ = dr["Degree_FYJ"].ToString();
            stus.Diploma_FYJ = dr["Diploma_FYJ"].ToString();
            stus.Vtype = dr["Vtype"].ToString();
            stus.XmSqb = dr["XmSqb"].ToString();
            stus.Tjb = dr["Tjb"].ToString();
            stus.ZS = dr["ZS"].ToString();
            stus.XLBG = dr["XLBG"].ToString();
            stus.PYXY = dr["PYXY"].ToString();
            stus.XH = dr["XH"].ToString();
            stus.BD = dr["BD"].ToString();
            stus.STUDYDATE = dr["STUDYDATE"].ToString();
            stus.Lv_Ff = dr["Lv_Ff"].ToString();
            stus.Renrato = dr["Renrato"].ToString();
            stus.User = dr["User"].ToString();
            stus.Name = dr["Name"].ToString();
            stus.Study = dr["Study"].ToString();
            stus.DateSelc = dr["DateSelc"].ToString();
            stus.Live = dr["Live"].ToString();
            stus.Lv = dr["Lv"].ToString();
            stus.LvAddress = dr["LvAddress"].ToString();
            // Score, Birthday and the three score columns below are converted only when non-null.
            // A null leaves the property at the default of a new MBA_StudentInfo.
            if (dr["Score"] != DBNull.Value)
                stus.Score = Convert.ToDouble(dr["Score"]);
            stus.ENGDEREE = dr["ENGDEREE"].ToString();
            stus.CET4 = dr["CET4"].ToString();
            stus.CET6 = dr["CET6"].ToString();
            stus.MbaXm = dr["MbaXm"].ToString();
            stus.MbaReason = dr["MbaReason"].ToString();
            stus.MbaDesire = dr["MbaDesire"].ToString();
            stus.DAcompany = dr["DAcompany"].ToString();
            stus.DAaddress = dr["DAaddress"].ToString();
            stus.Mobile = dr["Mobile"].ToString();
            stus.GMAT = dr["GMAT"].ToString();
            stus.IELTS = dr["IELTS"].ToString();
            stus.Toefl = dr["Toefl"].ToString();
            stus.Spell = dr["Spell"].ToString();
            stus.Sex = dr["Sex"].ToString();
            stus.Status = dr["Status"].ToString();
            stus.Zhunkao = dr["Zhunkao"].ToString();
            stus.Card = dr["Card"].ToString();
            stus.Cardid = dr["Cardid"].ToString();
            // Convert.ToDateTime is applied only when Birthday holds a value, so a null Birthday
            // never reaches the conversion.
            if (dr["Birthday"] != DBNull.Value)
                stus.Birthday = Convert.ToDateTime(dr["Birthday"]);
            stus.Tel = dr["Tel"].ToString();
            stus.Politics = dr["Politics"].ToString();
            stus.National = dr["National"].ToString();
            stus.Married = dr["Married"].ToString();
            stus.Address = dr["Address"].ToString();
            stus.Postnumber = dr["Postnumber"].ToString();
            stus.Highschooling = dr["Highschooling"].ToString();
            stus.Fixtel = dr["Fixtel"].ToString();
            stus.FirstSchool = dr["FirstSchool"].ToString();
            stus.ProGress = dr["ProGress"].ToString();
            // Engfen, ZHfen and Zf each get their own DBNull check, so a row with only some scores
            // filled in sets just those properties.
            if (dr["Engfen"] != DBNull.Value)
                stus.Engfen = Convert.ToDouble(dr["Engfen"]);
            if (dr["ZHfen"] != DBNull.Value)
                stus.ZHfen = Convert.ToDouble(dr["ZHfen"]);
            if (dr["Zf"] != DBNull.Value)
                stus.Zf = Convert.ToDouble(dr["Zf"]);
            stus.Responsible = dr["Responsible"].ToString();
            stus.Responsibletel = dr["Responsibletel"].ToString();
            stus.Salarystandard = dr["Salarystandard"].ToString();
            stus.Engname = dr["Engname"].ToString();
            stus.Email = dr["Email"].ToString();
            stus.Engcom = dr["Engcom"].ToString();
            stus.Engposition = dr["Engposition"].ToString();
            stus.Engschool = dr["Engschool"].ToString();
            stus.Engdiploma = dr["Engdiploma"].ToString();
            stus.Pic = dr["Pic"].ToString();
            stus.CardPic = dr["CardPic"].ToString();
            stus.DegreePic = dr["DegreePic"].ToString();
            stus.DiplomaPic = dr["DiplomaPic"].ToString();
            return stus;
        }

        /// <summary>
        /// Builds one parameter for every column of the table, named to match the placeholders.
        /// Each insert and update in this class binds this full array, so a new column needs an
        /// entry here with the same name used in the SQL.
        /// </summary>
        private static OracleParameter[] Params(DorsaLor.MBA_StudentInfo stus)
        {
            return new OracleParameter[] {
                new OracleParameter("Id", stus.Id),
                new OracleParameter("gdXH", stus.gdXH),
                new OracleParameter("Dxcomp", stus.Dxcomp),
                new OracleParameter("DxcompCode", stus.DxcompCode),
                new OracleParameter("XmCjd", stus.XmCjd),
                new OracleParameter("XmJl", stus.XmJl),
                new OracleParameter("Degree_FYJ", stus.Degree_FYJ),
                new OracleParameter("Diploma_FYJ", stus.Diploma_FYJ),
                new OracleParameter("Vtype", stus.Vtype),
                new OracleParameter("XmSqb", stus.XmSqb),
                new OracleParameter("Tjb", stus.Tjb),
                new OracleParameter("ZS", stus.ZS),
                new OracleParameter("XLBG", stus.XLBG),
                new OracleParameter("PYXY", stus.PYXY),
                new OracleParameter("XH", stus.XH),
                new OracleParameter("BD", stus.BD),
                new OracleParameter("STUDYDATE", stus.STUDYDATE),
                new OracleParameter("Lv_Ff", stus.Lv_Ff),
                new OracleParameter("Renrato", stus.Renrato),
                new OracleParameter("User", stus.User),
                new OracleParameter("Name", stus.Name),
                new OracleParameter("Study", stus.Study),
                new OracleParameter("DateSelc", stus.DateSelc),
                new OracleParameter("Live", stus.Live),
                new OracleParameter("Lv", stus.Lv),
                new OracleParameter("LvAddress", stus.LvAddress),
                new OracleParameter("Score", stus.Score),
                new OracleParameter("ENGDEREE", stus.ENGDEREE),
                new OracleParameter("CET4", stus.CET4),
                new OracleParameter("CET6", stus.CET6),
                new OracleParameter("MbaXm", stus.MbaXm),
                new OracleParameter("MbaReason", stus.MbaReason),
                new OracleParameter("MbaDesire", stus.MbaDesire),
                new OracleParameter("DAcompany", stus.DAcompany),
                new OracleParameter("DAaddress", stus.DAaddress),
                new OracleParameter("Mobile", stus.Mobile),
                new OracleParameter("GMAT", stus.GMAT),
                new OracleParameter("IELTS", stus.IELTS),
                new OracleParameter("Toefl", stus.Toefl),
                new OracleParameter("Spell", stus.Spell),
                new OracleParameter("Sex", stus.Sex),
                new OracleParameter("Status", stus.Status),
                new OracleParameter("Zhunkao", stus.Zhunkao),
                new OracleParameter("Card", stus.Card),
                new OracleParameter("Cardid", stus.Cardid),
                new OracleParameter("Birthday", stus.Birthday),
                new OracleParameter("Tel", stus.Tel),
                new OracleParameter("Politics", stus.Politics),
                new OracleParameter("National", stus.National),
                new OracleParameter("Married", stus.Married),
                new OracleParameter("Address", stus.Address),
                new OracleParameter("Postnumber", stus.Postnumber),
                new OracleParameter("Highschooling", stus.Highschooling),
                new OracleParameter("Fixtel", stus.Fixtel),
                new OracleParameter("FirstSchool", stus.FirstSchool),
                new OracleParameter("ProGress", stus.ProGress),
                new OracleParameter("Engfen", stus.Engfen),
                new OracleParameter("ZHfen", stus.ZHfen),
                new OracleParameter("Zf", stus.Zf),
                new OracleParameter("Responsible", stus.Responsible),
                new OracleParameter("Responsibletel", stus.Responsibletel),
                new OracleParameter("Salarystandard", stus.Salarystandard),
                new OracleParameter("Engname", stus.Engname),
                new OracleParameter("Email", stus.Email),
                new OracleParameter("Engcom", stus.Engcom),
                new OracleParameter("Engposition", stus.Engposition),
                new OracleParameter("Engschool", stus.Engschool),
                new OracleParameter("Engdiploma", stus.Engdiploma),
                new OracleParameter("Pic", stus.Pic),
                new OracleParameter("CardPic", stus.CardPic),
                new OracleParameter("DegreePic", stus.DegreePic),
                new OracleParameter("DiplomaPic", stus.DiplomaPic)
            };
        }
    }
}
