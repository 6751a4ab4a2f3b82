/*
 * Integration tests that drive the student-info, EMBA student, status, status-auth and education
 * business classes against the live store. Each test adds rows with fixed test ids, changes them,
 * reads them back through the classes' own select and check methods, and deletes them at the end.
 * The asserts run in a fixed order because each step depends on the rows left by the step before
 * it.
 */
using System;
using Components;
using DorsaLor;
using PelvoTra;
using Xunit;

namespace Tests
{
    public class StudentInfoTests
    {
        [Fact]
        public void StudentInfoAddUpdatesCheckListDelete()
        {
            StudentInfoBELL bell = new StudentInfoBELL();
            MBA_StudentInfo m = new MBA_StudentInfo { Id = "TSI1", User = "tsi", Name = "张三", Cardid = "TSIC", Birthday = new DateTime(1990, 5, 1) };
            // AddStudentInfo must report one affected row, and FindMbaLv must return 0 until
            // UpdateMbaLv has stored Lv, then 1.
            Assert.Equal(1, bell.AddStudentInfo(m));
            Assert.Equal(0, bell.FindMbaLv("tsi"));
            // Every field that the later update methods write is filled here, so a single
            // read-back can verify all of them afterwards.
            m.Lv = "1"; m.XH = "6092"; m.BD = "0001"; m.PYXY = "工学院"; m.gdXH = "G1"; m.XmSqb = "1"; m.Tjb = "1"; m.MbaXm = "MBA";
            m.DegreePic = "d.jpg"; m.Zf = 300; m.Name = "李四"; m.Zhunkao = "Z1";
            Assert.Equal(1, bell.UpdateMbaLv(m));
            Assert.Equal(1, bell.FindMbaLv("tsi"));
            // UpdateMbaEnroll must persist BD. UpdateMbaEnrollnull must then blank XH to an empty
            // string rather than null, and the loop below writes XH back.
            Assert.Equal(1, bell.UpdateMbaEnroll(m));
            Assert.Equal("0001", bell.SelectStudentInfoId("TSI1").BD);
            Assert.Equal(1, bell.UpdateMbaEnrollnull(m));
            Assert.Equal("", bell.SelectStudentInfoId("TSI1").XH);
            // Each of these updaters takes the same model and must affect exactly one row. Their
            // combined effect is checked only after the loop, so a missing field there does not
            // show which method dropped it.
            foreach (Func<MBA_StudentInfo, int> f in new Func<MBA_StudentInfo, int>[] { bell.UpdateMbaEnrollMEM, bell.UpdateMba2014, bell.UpdateXmRceive,
                bell.UpdateMbaRceive, bell.UpdateMbaXM, bell.UpdateDegreePic, bell.UpdateStudentGrades, bell.Modify_STInfo, bell.ModifyBkinform })
                Assert.Equal(1, f(m));
            // The read-back by User must show every field set above, including the changed Name,
            // while Birthday keeps the value from the insert.
            MBA_StudentInfo s = bell.SelectStudentInfo("tsi");
            Assert.Equal(new[] { "6092", "工学院", "G1", "1", "1", "MBA", "d.jpg", "李四", "Z1" }, new[] { s.XH, s.PYXY, s.gdXH, s.XmSqb, s.Tjb, s.MbaXm, s.DegreePic, s.Name, s.Zhunkao });
            Assert.Equal(300, s.Zf);
            Assert.Equal(new DateTime(1990, 5, 1), s.Birthday);
            // UpdatePic gets a model holding only Id and Pic, yet DegreePic must survive, so the
            // update must not overwrite the other picture column.
            Assert.Equal(1, bell.UpdatePic(new MBA_StudentInfo { Id = "TSI1", Pic = "p.jpg" }));
            s = bell.SelectStudentInfoId("TSI1");
            Assert.Equal(new[] { "p.jpg", "d.jpg" }, new[] { s.Pic, s.DegreePic });
            // Reusing the model with the new Id TSI2 inserts a second row that shares User tsi and
            // Cardid TSIC, and the counts of 2 below depend on that.
            m.Email = "a@b"; m.Id = "TSI2";
            Assert.Equal(1, bell.InsertStudentOrigin(m));
            Assert.Equal(1, bell.ModifyStudentInfo(m));
            Assert.Equal("a@b", bell.SelectStudentInfoId("TSI2").Email);
            // CheckStudentInfoUser counts both tsi rows, CheckStudentInfoId gives 1 for a stored
            // id and 0 for an unknown one, and CheckStudentInfo on the model expects 2.
            Assert.Equal(new[] { 2, 1, 0, 2 }, new[] { bell.CheckStudentInfoUser("tsi"), bell.CheckStudentInfoId("TSI2"), bell.CheckStudentInfoId("TSIX"), bell.CheckStudentInfo(m) });
            // SelectDt_StudentInfo takes a condition text such as Cardid='TSIC'.
            Assert.Equal(2, bell.SelectDt_StudentInfo("Cardid='TSIC'").Rows.Count);
            // Each delete must hit one row, and afterwards the lookup by User must return null
            // rather than an empty model.
            Assert.Equal(2, bell.DeleteStudentInfo("TSI1") + bell.DeleteStudentInfo("TSI2"));
            Assert.Null(bell.SelectStudentInfo("tsi"));
        }

        [Fact]
        public void EmbaStudentAdd()
        {
            OracleHelper orh = new OracleHelper();
            // Unlike the other tests, this insert is verified and removed with raw SQL through
            // OracleHelper, so it is tied to the RENRATO_EMBA_STUDENT table and its column names.
            Assert.Equal(1, new EMBA_studentBELL().AddStudentInfo(new Emba_Student { Id = "TEB1", Name = "王五", Subject = "EMBA" }));
            Assert.Equal("王五", orh.RunSqlReturn("select Name from RENRATO_EMBA_STUDENT where Id='TEB1' and Subject='EMBA'"));
            // This cleanup runs only after the assert above passes.
            orh.RunSql("delete from RENRATO_EMBA_STUDENT where Id='TEB1'");
        }

        [Fact]
        public void StatusAddCheckModifyListDelete()
        {
            StatusBELL bell = new StatusBELL();
            MBA_Status m = new MBA_Status { Id = "TST1", Code = "TSTC", Entity = "必修", Name = "管理学" };
            Assert.Equal(1, bell.AddStatus(m));
            // CheckStatusId returns 1 or 0 by Id, and CheckStatus returns 1 while the model's Code
            // matches a stored row.
            Assert.Equal(new[] { 1, 0, 1 }, new[] { bell.CheckStatusId("TST1"), bell.CheckStatusId("TSTX"), bell.CheckStatus(m) });
            m.Code = "TSTD"; m.Name = "经济学";
            Assert.Equal(1, bell.ModifyStatus(m));
            // After ModifyStatus has moved Code to TSTD, a check on the old code TSTC must return
            // 0.
            Assert.Equal(0, bell.CheckStatus(new MBA_Status { Code = "TSTC" }));
            Assert.Equal("经济学", bell.SelectDt_Status("Code='TSTD'").Rows[0]["Name"]);
            Assert.Equal(1, bell.DeleteStatus("TST1"));
            Assert.Equal(0, bell.CheckStatusId("TST1"));
        }

        [Fact]
        public void StatusAuthAddModifyListDelete()
        {
            StatusAuthBELL bell = new StatusAuthBELL();
            MBA_StatusAuth m = new MBA_StatusAuth { Id = "TSA1", OldCode = "O1", NewCode = "N1", Group = "G", Remark1 = "备注" };
            // Remark1 is never changed after the insert, so the read-back proves that
            // ModifyStatusAuth keeps it.
            Assert.Equal(1, bell.AddStatusAuth(m));
            m.NewCode = "N2"; m.Group = "H";
            Assert.Equal(1, bell.ModifyStatusAuth(m));
            System.Data.DataRow r = bell.SelectDt_StatusAuth("Id='TSA1'").Rows[0];
            // The expected values are typed as object because DataRow columns return object.
            Assert.Equal(new object[] { "N2", "H", "备注" }, new[] { r["NewCode"], r["Group"], r["Remark1"] });
            Assert.Equal(1, bell.DeleteStatusAuth("TSA1"));
            // After the delete, the same filter must yield an empty table rather than null.
            Assert.Empty(bell.SelectDt_StatusAuth("Id='TSA1'").Rows);
        }

        [Fact]
        public void EducationAddModifyCheckSelectDelete()
        {
            EducationBELL bell = new EducationBELL();
            EducationMBA e = new EducationMBA { Id = "TED1", User = "ted", Type = "学历", Edclass = "本科", School = "某大学", Starttime = new DateTime(2008, 9, 1) };
            EducationMBA l = new EducationMBA { Id = "TED2", User = "ted", Type = "语言", Language = "英语" };
            // All three rows belong to user ted, and the one from AddLanguageSP has only Id and
            // User set. The sum of 3 means each add affected one row.
            Assert.Equal(3, bell.AddEducation(e) + bell.AddLanguage(l) + bell.AddLanguageSP(new EducationMBA { Id = "TED3", User = "ted" }));
            e.School = "另一大学"; l.Listening = "良"; l.Subject = "CET6"; l.Grade = "520";
            // ModifyLanguageSP is applied to l, the TED2 row, not to TED3.
            Assert.Equal(3, bell.ModifyEducation(e) + bell.ModifyLanguage(l) + bell.ModifyLanguageSP(l));
            // CheckEducation matches user, id and Type; CheckEducationClass matches user, Type and
            // Edclass; CheckLanguage also compares Language, so 法语 gives 0.
            Assert.Equal(new[] { 1, 0, 1, 0, 1, 0 }, new[] { bell.CheckEducation("ted", "TED1", "学历"), bell.CheckEducation("ted", "TED1", "语言"),
                bell.CheckEducationClass("ted", "学历", "本科"), bell.CheckEducationClass("ted", "学历", "硕士"), bell.CheckLanguage("ted", "TED2", "语言", "英语"),
                bell.CheckLanguage("ted", "TED2", "语言", "法语") });
            EducationMBA s = bell.SelectEducation("TED1", "ted");
            Assert.Equal(new DateTime(2008, 9, 1), s.Starttime);
            Assert.Equal("另一大学", s.School);
            s = bell.SelectEducation("TED2", "ted");
            Assert.Equal(new[] { "良", "CET6", "520" }, new[] { s.Listening, s.Subject, s.Grade });
            // SelectEducation filters on both id and user, so the wrong user yields null.
            Assert.Null(bell.SelectEducation("TED2", "other"));
            Assert.Equal(3, bell.SelectDt_Education("User='ted'").Rows.Count);
            Assert.Equal(3, bell.DeleteEducation("TED1") + bell.DeleteEducation("TED2") + bell.DeleteEducation("TED3"));
        }
    }
}
