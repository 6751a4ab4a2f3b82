/*
 * Integration tests for the teacher, course, course-arrangement, Tsection, lab, daily and relation
 * business classes. Each one adds a row with a fixed test id, updates it, reads it back, checks it
 * and deletes it. Every test first deletes its ids without asserting, so a row left by an earlier
 * failed run cannot stop the add from returning 1. Several tests also fix which columns a
 * specialised update writes and which it must leave alone.
 */
using System;
using DorsaLor;
using PelvoTra;
using Xunit;

namespace Tests
{
    public class TeachingTests
    {
        [Fact]
        public void TeacherAddRetireOriginListCheckDelete()
        {
            TeacherBELL bell = new TeacherBELL();
            // The result is ignored because the row may or may not exist at this point.
            bell.DeleteTeacher("TTea1");
            MBA_Teacher m = new MBA_Teacher { Id = "TTea1", User = "TTea", Name = "张三", Birthday = new DateTime(1970, 1, 2), StudentSl = 3 };
            Assert.Equal(1, bell.AddTeacher(m));
            // Birthday must round-trip exactly through AddTeacher and SelectTeacher.
            Assert.Equal(new DateTime(1970, 1, 2), bell.SelectTeacher("TTea1").Birthday);
            m.ZC = "教授";
            Assert.Equal(1, bell.UpdateTeacher(m));
            // Name is changed alongside RetireYes, but the read-back expects the old name 张三, so
            // SdRetire must write the retire flag without touching Name.
            m.RetireYes = "是";
            m.Name = "李四";
            Assert.Equal(1, bell.SdRetire(m));
            MBA_Teacher r = bell.SelectTeacher("TTea1");
            Assert.Equal("是", r.RetireYes);
            Assert.Equal("张三", r.Name);
            Assert.Equal("教授", bell.SelectDt_Teacher("User='TTea'").Rows[0]["ZC"]);
            // An empty filter must make SelectDt_Teacher return null rather than an unfiltered
            // table.
            Assert.Null(bell.SelectDt_Teacher(""));
            Assert.Equal(1, bell.CheckTeacher("TTea1"));
            Assert.Equal(0, bell.CheckTeacher("TTea0"));
            Assert.Equal(1, bell.DeleteTeacher("TTea1"));
            Assert.Null(bell.SelectTeacher("TTea1"));
            // StudentSl is left unset here and must read back as 0, unlike the 3 that AddTeacher
            // stored earlier.
            Assert.Equal(1, bell.InsertOriginTeacher(new MBA_Teacher { Id = "TTea1", User = "TTea", Name = "王五" }));
            r = bell.SelectTeacher("TTea1");
            Assert.Equal("王五", r.Name);
            Assert.Equal(0, r.StudentSl);
            Assert.Equal(1, bell.DeleteTeacher("TTea1"));
        }

        [Fact]
        public void CourseAddUpdateCheckDelete()
        {
            CourseBELL bell = new CourseBELL();
            bell.DelCourse("TCou1");
            // Score is fractional (2.5), so the stored value must keep its decimals.
            MBA_Course m = new MBA_Course { Id = "TCou1", CourseName = "管理学", Score = 2.5, Ms = 32 };
            Assert.Equal(1, bell.AddCourse(m));
            Assert.Equal(2.5, bell.SelectCourse("TCou1").Score);
            m.CourseName = "战略管理";
            Assert.Equal(1, bell.UpdateCourse(m));
            Assert.Equal("战略管理", bell.SelectCourse("TCou1").CourseName);
            m.Ms = 16;
            // CourseAngeBell.UpdateCourse must persist Ms on the same record that
            // CourseBELL.SelectCourse reads, so both classes address the same row.
            Assert.Equal(1, new CourseAngeBell().UpdateCourse(m));
            Assert.Equal(16, bell.SelectCourse("TCou1").Ms);
            Assert.Equal(1, bell.CheckCourseId("TCou1"));
            Assert.Equal(0, bell.CheckCourseId("TCou0"));
            Assert.Equal(1, bell.DelCourse("TCou1"));
            Assert.Null(bell.SelectCourse("TCou1"));
        }

        [Fact]
        public void CourseArrangeAddListCheckDelete()
        {
            CourseAngeBell bell = new CourseAngeBell();
            bell.DeleteCoursekb("TCar1");
            // Sdate must round-trip, and vClass TCar is the filter used for the list check below.
            CourseArrangeModel m = new CourseArrangeModel { Id = "TCar1", CourseName = "会计学", vClass = "TCar", Sdate = new DateTime(2014, 6, 30), Zc = 8 };
            Assert.Equal(1, bell.AddCourseKb(m));
            Assert.Equal(new DateTime(2014, 6, 30), bell.SelectCourse("TCar1").Sdate);
            Assert.Equal("会计学", bell.SelectDt_CourseArrange("vClass='TCar'").Rows[0]["CourseName"]);
            // As with teachers, an empty filter must return null.
            Assert.Null(bell.SelectDt_CourseArrange(""));
            Assert.Equal(1, bell.CheckCourseId("TCar1"));
            Assert.Equal(0, bell.CheckCourseId("TCar0"));
            Assert.Equal(1, bell.DeleteCoursekb("TCar1"));
            Assert.Null(bell.SelectCourse("TCar1"));
        }

        [Fact]
        public void TsectionAddUpdateListCheckDelete()
        {
            TsectionBELL bell = new TsectionBELL();
            bell.DeleteTsection("TTse1");
            TsectionModel m = new TsectionModel { Id = "TTse1", Sid = "TTse", SName = "张三", Dbcs = 1 };
            Assert.Equal(1, bell.AddTsection(m));
            Assert.Equal("张三", bell.SelectTsection("TTse1").SName);
            // Dbcs starts at 1 and must read back as 2 after UpdateTsection.
            m.Dbcs = 2;
            Assert.Equal(1, bell.UpdateTsection(m));
            Assert.Equal(2, bell.SelectTsection("TTse1").Dbcs);
            // Assert.Single needs the Sid filter to match this row alone, so any other row sharing
            // Sid TTse would fail the test.
            Assert.Single(bell.SelectDT_Tsection("Sid='TTse'").Rows);
            Assert.Equal(1, bell.CheckTsectionId("TTse1"));
            Assert.Equal(0, bell.CheckTsectionId("TTse0"));
            Assert.Equal(1, bell.DeleteTsection("TTse1"));
            Assert.Null(bell.SelectTsection("TTse1"));
        }

        [Fact]
        public void LabtoryAddModifyStatusListDelete()
        {
            LabtoryBELL bell = new LabtoryBELL();
            bell.DelLab("TLab1");
            // This model is keyed by vId rather than Id, and vId is what DelLab and SelectLab
            // take.
            DLabtory m = new DLabtory { vId = "TLab1", LabName = "沙盘室", CLASS = "TLab", PersonNum = 30, Statuslab = "预约" };
            Assert.Equal(1, bell.AddLab(m));
            Assert.Equal(30, bell.SelectLab("TLab1").PersonNum);
            m.LabName = "机房";
            Assert.Equal(1, bell.ModifyLab(m));
            // UpdateStatusLab also receives a changed LabName, but only Statuslab may change, so
            // the read-back still expects 机房 from ModifyLab.
            m.Statuslab = "通过";
            m.LabName = "教室";
            Assert.Equal(1, bell.UpdateStatusLab(m));
            DLabtory r = bell.SelectLab("TLab1");
            Assert.Equal("通过", r.Statuslab);
            Assert.Equal("机房", r.LabName);
            // SelectDt_Reg lists labs by CLASS, and exactly one row must match.
            Assert.Single(bell.SelectDt_Reg("CLASS='TLab'").Rows);
            Assert.Equal(1, bell.DelLab("TLab1"));
            Assert.Null(bell.SelectLab("TLab1"));
        }

        [Fact]
        public void DailyAddUpdateCheckDelete()
        {
            DailyBELL bell = new DailyBELL();
            bell.DeleteDaily("TDai1");
            // VDate carries a time of day, 9:30, which must come back intact, so the store must
            // keep the time as well as the date.
            DailyModel m = new DailyModel { Id = "TDai1", Title = "开学典礼", Zc = 1, VDate = new DateTime(2014, 9, 1, 9, 30, 0) };
            Assert.Equal(1, bell.AddDaily(m));
            Assert.Equal(new DateTime(2014, 9, 1, 9, 30, 0), bell.SelectDaily("TDai1").VDate);
            // Nr is set only here and is written by UpdateDaily.
            m.Nr = "礼堂";
            Assert.Equal(1, bell.UpdateDaily(m));
            Assert.Equal("礼堂", bell.SelectDaily("TDai1").Nr);
            Assert.Equal(1, bell.CheckDailyId("TDai1"));
            Assert.Equal(0, bell.CheckDailyId("TDai0"));
            Assert.Equal(1, bell.DeleteDaily("TDai1"));
            Assert.Null(bell.SelectDaily("TDai1"));
        }

        [Fact]
        public void RelationAddStudentTeacherListCheckDelete()
        {
            RelationBELL bell = new RelationBELL();
            // Both ids are cleared because the test creates two rows.
            bell.DeleteRelation("TRel1");
            bell.DeleteRelation("TRel2");
            RelationModel m = new RelationModel { Id = "TRel1", Sid = "TRelS1", Tid = "TRelT1", Coach = "张三", Nf = "TRel" };
            Assert.Equal(1, bell.AddRelation(m));
            Assert.Equal("张三", bell.SelectRelation("TRel1").Coach);
            m.Coach = "李四";
            Assert.Equal(1, bell.UpdateRelation(m));
            m.Tid = "TRelT2";
            m.Tdate = new DateTime(2014, 5, 6);
            m.Coach = "王五";
            // TeacherRelation must store the new Tid and Tdate but keep Coach at 李四 from
            // UpdateRelation, ignoring the 王五 set on the model.
            Assert.Equal(1, bell.TeacherRelation(m));
            RelationModel r = bell.SelectRelation("TRel1");
            Assert.Equal("TRelT2", r.Tid);
            Assert.Equal(new DateTime(2014, 5, 6), r.Tdate);
            Assert.Equal("李四", r.Coach);
            Assert.Single(bell.SelectDT_Relation("Nf='TRel'").Rows);
            // AddRelationStudent gets a model with only Id, Sid and Sidname, and
            // CheckRelationStudent is keyed on Sid rather than Id.
            Assert.Equal(1, bell.AddRelationStudent(new RelationModel { Id = "TRel2", Sid = "TRelS2", Sidname = "赵六" }));
            Assert.Equal("赵六", bell.SelectRelation("TRel2").Sidname);
            Assert.Equal(1, bell.CheckRelationStudent("TRelS2"));
            Assert.Equal(0, bell.CheckRelationStudent("TRelS0"));
            Assert.Equal(1, bell.DeleteRelation("TRel1"));
            Assert.Equal(1, bell.DeleteRelation("TRel2"));
            // Only TRel1 is checked for absence after both deletes.
            Assert.Null(bell.SelectRelation("TRel1"));
        }
    }
}
