/*
 * Runs each scoring business class through add, read by key, update, filtered DataTable read and
 * delete, using TG4-prefixed keys. Writes are expected to report one affected row, and a read
 * after delete gives null. Some tests also check existence lookups that return 1 or 0. TreeMenu
 * drives TreeBELL with raw insert statements, path lookups and renames on a two-level menu.
 */
using System;
using DorsaLor;
using PelvoTra;
using Xunit;

namespace Tests
{
    public class ScoreTests
    {
        [Fact]
        public void ATDCourseAddSelectUpdateListDelete()
        {
            ATDCourseBELL bell = new ATDCourseBELL();
            ATDCourseModel m = new ATDCourseModel { Id = "TG4A", Cname = "管理学", Week = 3, Stid = "S1" };
            Assert.Equal(1, bell.AddATDCourse(m));
            Assert.Equal(3, bell.SelectATDCourse("TG4A").Week);
            m.ATDYes = "是";
            Assert.Equal(1, bell.UpdateATDCourse(m));
            Assert.Equal("是", bell.SelectDT_ATDCourse("Id='TG4A'").Rows[0]["ATDYes"]);
            Assert.Equal(1, bell.DeleteATDCourse("TG4A"));
            Assert.Null(bell.SelectATDCourse("TG4A"));
        }

        [Fact]
        public void AnswerpointAddSelectUpdateListDelete()
        {
            AnswerPointBELL bell = new AnswerPointBELL();
            AnswerpointModel m = new AnswerpointModel { Id = "TG4P", Stname = "张三", Guidea = 8, Answerd = 9, Answerdate = new DateTime(2014, 6, 1) };
            Assert.Equal(1, bell.AddAnswerpoint(m));
            AnswerpointModel r = bell.SelectAnswerpoint("TG4P");
            // Annoa was never set and reads back as 0 beside the two given marks.
            Assert.Equal(new[] { 8, 0, 9 }, new[] { r.Guidea, r.Annoa, r.Answerd });
            Assert.Equal(new DateTime(2014, 6, 1), r.Answerdate);
            m.Annoa = 7;
            Assert.Equal(1, bell.UpdateAnswerpoint(m));
            // The row value is converted because the DataTable column type need not be int.
            Assert.Equal(7, Convert.ToInt32(bell.SelectDT_Answerpoint("Id='TG4P'").Rows[0]["Annoa"]));
            Assert.Equal(1, bell.DeleteAnswerpoint("TG4P"));
            Assert.Null(bell.SelectAnswerpoint("TG4P"));
        }

        [Fact]
        public void GroupinfoAddSelectUpdateListDelete()
        {
            GruopinfoBELL bell = new GruopinfoBELL();
            GroupinfoModel m = new GroupinfoModel { Id = "TG4G", Gid = "G1", Nf = "2014", Tid1 = "T1" };
            Assert.Equal(1, bell.AddGruopinfo(m));
            Assert.Equal("T1", bell.SelectClass("TG4G").Tid1);
            m.Tid5 = "T5";
            Assert.Equal(1, bell.UpdateGruopinfo(m));
            // Tid5 was set only before the update, so it shows the update writes fields beyond
            // those first inserted.
            Assert.Equal("T5", bell.SelectDT_Groupinfo("Id='TG4G'").Rows[0]["Tid5"]);
            Assert.Equal(1, bell.DeleteGroupinfo("TG4G"));
            Assert.Null(bell.SelectClass("TG4G"));
        }

        [Fact]
        public void RejoinAddSelectUpdateListDelete()
        {
            RejoinBELL bell = new RejoinBELL();
            RejoinModel m = new RejoinModel { Rid = "TG4R", Sid = "S1", Question = "何时考试?", Qdate = new DateTime(2014, 5, 4, 9, 30, 0) };
            Assert.Equal(1, bell.AddRejoin(m));
            // The time of day survives storage along with the date.
            Assert.Equal(new DateTime(2014, 5, 4, 9, 30, 0), bell.SelectRejoin("TG4R").Qdate);
            m.Answer = "六月";
            Assert.Equal(1, bell.UpdateRejoin(m));
            Assert.Equal("六月", bell.SelectDT_Rejoin("Rid='TG4R'").Rows[0]["Answer"]);
            Assert.Equal(1, bell.DeleteRejoin("TG4R"));
            Assert.Null(bell.SelectRejoin("TG4R"));
        }

        [Fact]
        public void SandtAddSelectUpdateListDelete()
        {
            SandtBELL bell = new SandtBELL();
            SandtModel m = new SandtModel { Id = "TG4T", Sname = "李导师", Gid = "G1", Tdate = new DateTime(2014, 3, 1) };
            Assert.Equal(1, bell.AddSandt(m));
            Assert.Equal("李导师", bell.SelectSandt("TG4T").Sname);
            m.Kid = "K1";
            Assert.Equal(1, bell.UpdateSandt(m));
            Assert.Equal("K1", bell.SelectDT_Answerpoint("Id='TG4T'").Rows[0]["Kid"]);
            Assert.Equal(1, bell.DeleteSandt("TG4T"));
            Assert.Null(bell.SelectSandt("TG4T"));
        }

        [Fact]
        public void StandardAddSelectUpdateListDelete()
        {
            StandardBELL bell = new StandardBELL();
            // Standname serves as the key for select, filter and delete.
            StandardModel m = new StandardModel { Standname = "TG4S", Classa = "优", Vlevel = 2, Inputttime = new DateTime(2014, 1, 2) };
            Assert.Equal(1, bell.AddStandard(m));
            Assert.Equal(2, bell.SelectStandard("TG4S").Vlevel);
            m.Classb = "良";
            Assert.Equal(1, bell.UpdateStandard(m));
            Assert.Equal("良", bell.SelectDT_Standard("Standname='TG4S'").Rows[0]["Classb"]);
            Assert.Equal(1, bell.DeleteStandard("TG4S"));
            Assert.Null(bell.SelectStandard("TG4S"));
        }

        [Fact]
        public void StandardScoreAddCheckSelectModifyListDelete()
        {
            StandardScoreBELL bell = new StandardScoreBELL();
            StandardScore m = new StandardScore { Id = "TG4SS", Type = "笔试", Content = "英语", Score = 85.5 };
            Assert.Equal(1, bell.AddStandardScore(m));
            Assert.Equal(85.5, bell.SelectStandardScore("TG4SS").Score);
            // CheckStandardScoreId gives 1 for a stored Id and 0 for an unknown one.
            Assert.Equal(new[] { 1, 0 }, new[] { bell.CheckStandardScoreId("TG4SS"), bell.CheckStandardScoreId("TG4SX") });
            Assert.Equal(1, bell.CheckStandardScore(m));
            // CheckStandardScore matches Type and Content, so the same Type with another Content
            // gives 0.
            Assert.Equal(0, bell.CheckStandardScore(new StandardScore { Type = "笔试", Content = "数学" }));
            m.Score = 90;
            Assert.Equal(1, bell.ModifyStandardScore(m));
            Assert.Equal(90.0, Convert.ToDouble(bell.SelectDt_StandardScore("Id='TG4SS'").Rows[0]["Score"]));
            Assert.Equal(1, bell.DeleteStandardScore("TG4SS"));
            Assert.Null(bell.SelectStandardScore("TG4SS"));
        }

        [Fact]
        public void StudentScoreAddCheckSelectModifyListDelete()
        {
            StudentScoreBELL bell = new StudentScoreBELL();
            StudentScore m = new StudentScore { Id = "TG4SC", User = "u1", Studentid = "S1", StandardId = "B1", Score = 77 };
            Assert.Equal(1, bell.AddStudentScore(m));
            Assert.Equal("u1", bell.SelectStudentScore("TG4SC").User);
            Assert.Equal(new[] { 1, 0 }, new[] { bell.CheckStudentScoreId("TG4SC"), bell.CheckStudentScoreId("TG4SX") });
            Assert.Equal(1, bell.CheckStudentScore(m));
            // CheckStudentScore matches Studentid and StandardId, so the same student under
            // another standard gives 0.
            Assert.Equal(0, bell.CheckStudentScore(new StudentScore { Studentid = "S1", StandardId = "B2" }));
            m.Score = 80.5;
            Assert.Equal(1, bell.ModifyStudentScore(m));
            Assert.Equal(80.5, Convert.ToDouble(bell.SelectDt_StudentScore("Id='TG4SC'").Rows[0]["Score"]));
            Assert.Equal(1, bell.DeleteStudentScore("TG4SC"));
            Assert.Null(bell.SelectStudentScore("TG4SC"));
        }

        [Fact]
        public void StuGradeAddSelectUpdateListDelete()
        {
            StuGradeBELL bell = new StuGradeBELL();
            StuGradeModel m = new StuGradeModel { Id = "TG4U", Class = "MBA1", Stid = "S1", Grade = "A" };
            Assert.Equal(1, bell.AddStuGrade(m));
            Assert.Equal("MBA1", bell.SelectStuGrade("TG4U").Class);
            m.Grade = "B";
            Assert.Equal(1, bell.UpdateStuGrade(m));
            Assert.Equal("B", bell.SelectDT_StuGrade("Id='TG4U'").Rows[0]["Grade"]);
            Assert.Equal(1, bell.DeleteStuGrade("TG4U"));
            Assert.Null(bell.SelectStuGrade("TG4U"));
        }

        [Fact]
        public void TreeMenu()
        {
            TreeBELL bell = new TreeBELL();
            // The child names 9401 as parent and carries the full path from the root.
            Assert.True(bell.InsertClass("insert into RENRATO_TREE(TRID,TRNAME,PARENTID,PATH) values(9401,'菜单',0,'0,9401')"));
            Assert.True(bell.InsertClass("insert into RENRATO_TREE(TRID,TRNAME,PARENTID,PATH) values(9402,'子项',9401,'0,9401,9402')"));
            // An empty or null statement returns false rather than throwing.
            Assert.False(bell.InsertClass(""));
            Assert.False(bell.InsertClass(null));
            // At least two rows are expected, since other menu rows may already exist.
            Assert.True(bell.getAllClassName().Tables[0].Rows.Count >= 2);
            // getAllMenuName lists the children of the given parent id.
            Assert.Equal("子项", bell.getAllMenuName("9401").Tables[0].Rows[0]["TRNAME"]);
            Assert.Equal("0,9401,9402", bell.getParentPathByClassID(9402));
            // An id with no row yields an empty path.
            Assert.Equal("", bell.getParentPathByClassID(0));
            // A name containing an apostrophe is stored and read back intact.
            Assert.True(bell.updateClassByClassID(9402, "O'Neil"));
            Assert.Equal("O'Neil", bell.getAllMenuName("9401").Tables[0].Rows[0]["TRNAME"]);
            // An empty name or id 0 is refused with false.
            Assert.False(bell.updateClassByClassID(9402, ""));
            Assert.False(bell.updateClassByClassID(0, "x"));
            Assert.False(bell.delClassByID(0));
            // The child is deleted before its parent; afterwards the parent has no children and no
            // path.
            Assert.True(bell.delClassByID(9402) && bell.delClassByID(9401));
            Assert.Equal(0, bell.getAllMenuName("9401").Tables[0].Rows.Count);
            Assert.Equal("", bell.getParentPathByClassID(9401));
        }
    }
}
