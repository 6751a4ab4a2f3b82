/*
 * Inserts one EMBA student record into RENRATO_EMBA_STUDENT; the class has no read, update or
 * delete. The column list, the :placeholder list and the parameter array name the same columns in
 * the same order, so adding or removing a field means editing all three together. The insert runs
 * through a per-instance OracleHelper, and its int result is returned unchanged.
 */
using System.Data.OracleClient;
using Components;

namespace RenratoDAL
{
    /// <summary>
    /// EMBA学生数据访问类 (RENRATO_EMBA_STUDENT)
    /// </summary>
    public class EMBA_studentDAL
    {
        OracleHelper orh = new OracleHelper();

        /// <summary>
        /// 增加EMBA学生信息
        /// </summary>
        public int AddStudentInfo(DorsaLor.Emba_Student stus)
        {
            // The statement is concatenated from literals only; student values never enter the
            // text and are bound through parms. Each line of the column list lines up with a line
            // of the values list, twelve names per line except the last, which has six, so a
            // mismatch is easy to spot.
            string sql = "insert into RENRATO_EMBA_STUDENT("
                + "Id,FirstSchool,ProGress,Engfen,ZHfen,Zf,User,Name,Study,DateSelc,Live,Lv,"
                + "LvAddress,Score,ENGDEREE,CET4,CET6,MbaXm,MbaReason,MbaDesire,DAcompany,DAaddress,Mobile,Fax,"
                + "Subject,getDate,Spell,Sex,Status,Zhunkao,Card,Cardid,Birthday,Tel,Politics,National,"
                + "Married,Address,Postnumber,Highschooling,Fixtel,Responsible,Responsibletel,Salarystandard,Engname,Email,Engcom,Engposition,"
                + "Engschool,Engdiploma,Pic,CardPic,DegreePic,DiplomaPic)"
                + " values("
                + ":Id,:FirstSchool,:ProGress,:Engfen,:ZHfen,:Zf,:User,:Name,:Study,:DateSelc,:Live,:Lv,"
                + ":LvAddress,:Score,:ENGDEREE,:CET4,:CET6,:MbaXm,:MbaReason,:MbaDesire,:DAcompany,:DAaddress,:Mobile,:Fax,"
                + ":Subject,:getDate,:Spell,:Sex,:Status,:Zhunkao,:Card,:Cardid,:Birthday,:Tel,:Politics,:National,"
                + ":Married,:Address,:Postnumber,:Highschooling,:Fixtel,:Responsible,:Responsibletel,:Salarystandard,:Engname,:Email,:Engcom,:Engposition,"
                + ":Engschool,:Engdiploma,:Pic,:CardPic,:DegreePic,:DiplomaPic)";
            // Each parameter name must equal a placeholder without its colon; for example, new
            // OracleParameter("CET4", ...) binds :CET4. Values are taken straight from the
            // Emba_Student properties with no conversion or null handling here.
            OracleParameter[] parms = {
                new OracleParameter("Id", stus.Id),
                new OracleParameter("FirstSchool", stus.FirstSchool),
                new OracleParameter("ProGress", stus.ProGress),
                new OracleParameter("Engfen", stus.Engfen),
                new OracleParameter("ZHfen", stus.ZHfen),
                new OracleParameter("Zf", stus.Zf),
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
                new OracleParameter("Fax", stus.Fax),
                new OracleParameter("Subject", stus.Subject),
                new OracleParameter("getDate", stus.getDate),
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
            // The int from RunSql is returned as is, and callers decide what value counts as
            // success.
            return orh.RunSql(sql, parms);
        }
    }
}
