/*
 * Drives each registration business class through add, read, checks, modify, list and delete,
 * using TG2-prefixed ids. BELL classes return affected-row counts as ints, and their check methods
 * give 1 for a match and 0 otherwise. LWCourseManager and StudentManager are static and return
 * bools. Most tests end by deleting what they added and confirming that a read by that key gives
 * null.
 */
using System;
using System.Data;
using Components;
using DorsaLor;
using PelvoTra;
using Xunit;

namespace Tests
{
    public class RegistrationTests
    {
        [Fact]
        public void MbaRegAddLoginLevelModifyListDelete()
        {
            MBA_regBELL bell = new MBA_regBELL();
            MBA_regModel m = new MBA_regModel { Id = "TG2R1", Password = "p1", Name = "张三", Group = "g", Lv = "2014", Birthday = new DateTime(1990, 5, 1) };
            Assert.Equal(1, bell.AddReg(m));
            // The birthday comes back as an equal DateTime after storage.
            Assert.Equal(new DateTime(1990, 5, 1), bell.SelectReg("TG2R1").Birthday);
            Assert.Equal(1, bell.CheckRegId("TG2R1"));
            Assert.Equal(0, bell.CheckRegId("TG2R2"));
            // Login checks are exact and case-sensitive: P1 does not match p1.
            Assert.Equal(1, bell.CheckStudentUser("TG2R1", "p1"));
            Assert.Equal(0, bell.CheckStudentUser("TG2R1", "p2"));
            Assert.Equal(0, bell.CheckStudentUser("TG2R1", "P1"));
            m.Name = "李四";
            Assert.Equal(1, bell.ModifyReg(m));
            // UpdateRegLv gets a model holding only Id plus the level as an int. The level reads
            // back as the string 2015 while the name from ModifyReg stays, so only the level
            // changes.
            Assert.Equal(1, bell.UpdateRegLv(new MBA_regModel { Id = "TG2R1" }, 2015));
            MBA_regModel r = bell.SelectReg("TG2R1");
            Assert.Equal("2015", r.Lv);
            Assert.Equal("李四", r.Name);
            // Group was never modified and still holds its original value in the filtered
            // DataTable.
            Assert.Equal("g", bell.SelectDt_Reg("Id='TG2R1'").Rows[0]["Group"]);
            Assert.Equal(1, bell.DelReg("TG2R1"));
            Assert.Null(bell.SelectReg("TG2R1"));
        }

        [Fact]
        public void LwRegAddLoginUpdateListDelete()
        {
            LWREGBELL bell = new LWREGBELL();
            LWREGModel m = new LWREGModel { Id = "TG2L1", User = "tg2lu", Password = "p1", Name = "张三" };
            Assert.Equal(1, bell.AddLWREG(m));
            Assert.Equal("tg2lu", bell.SelectLWREG("TG2L1").User);
            // CheckRegId looks up by Id, while CheckStudentUser takes the User name, not the Id.
            Assert.Equal(1, bell.CheckRegId("TG2L1"));
            Assert.Equal(0, bell.CheckRegId("TG2L2"));
            Assert.Equal(1, bell.CheckStudentUser("tg2lu", "p1"));
            Assert.Equal(0, bell.CheckStudentUser("tg2lu", "p2"));
            Assert.Equal(0, bell.CheckStudentUser("tg2lu", "P1"));
            m.Name = "李四";
            Assert.Equal(1, bell.UpdateLWREG(m));
            Assert.Equal("李四", bell.SelectDT_LWREG("User='tg2lu'").Rows[0]["Name"]);
            Assert.Equal(1, bell.DeleteLWREG("TG2L1"));
            Assert.Null(bell.SelectLWREG("TG2L1"));
        }

        [Fact]
        public void DUserAddLoginModifyPasswordListDelete()
        {
            DUserBELL bell = new DUserBELL();
            DUser m = new DUser { UserAccount = "TG2U1", Password = "p1", Name = "张三", Group = "admin", CREATEDATE = new DateTime(2014, 9, 1) };
            Assert.Equal(1, bell.AddUser(m));
            Assert.Equal(new DateTime(2014, 9, 1), bell.SelectUser("TG2U1").CREATEDATE);
            Assert.Equal(1, bell.CheckUserOnly("TG2U1"));
            Assert.Equal(0, bell.CheckUserOnly("TG2U2"));
            Assert.Equal(1, bell.CheckUser("TG2U1", "p1"));
            Assert.Equal(0, bell.CheckUser("TG2U1", "p2"));
            Assert.Equal(0, bell.CheckUser("TG2U1", "P1"));
            m.Name = "李四";
            Assert.Equal(1, bell.ModifyUser(m));
            // 三个业务类的修改密码都只改本用户的密码
            Assert.Equal(1, bell.ModifyPassword(new DUser { UserAccount = "TG2U1", Password = "p2" }));
            Assert.Equal(1, bell.CheckUser("TG2U1", "p2"));
            Assert.Equal(1, new WorkPresentBELL().ModifyPassword(new DUser { UserAccount = "TG2U1", Password = "p3" }));
            // The WorkPresentBELL call changed this same account's password, so p2 no longer
            // matches.
            Assert.Equal(0, bell.CheckUser("TG2U1", "p2"));
            Assert.Equal(1, new WorkExperienceBELL().ModifyPassword(new DUser { UserAccount = "TG2U1", Password = "p4" }));
            Assert.Equal(1, bell.CheckUser("TG2U1", "p4"));
            // For an account with no row, ModifyPassword affects nothing and returns 0.
            Assert.Equal(0, new WorkExperienceBELL().ModifyPassword(new DUser { UserAccount = "TG2U2", Password = "p4" }));
            DataRow r = bell.SelectDt_Reg("UserAccount='TG2U1'").Rows[0];
            Assert.Equal("李四", r["Name"]);
            Assert.Equal("admin", r["Group"]);
            Assert.Equal(1, bell.DeleteUser("TG2U1"));
            Assert.Null(bell.SelectUser("TG2U1"));
        }

        [Fact]
        public void WorkPresentAddCheckModifyListDelete()
        {
            WorkPresentBELL bell = new WorkPresentBELL();
            // ManagerYear is a double, and 2.5 reads back exactly.
            WorkPresent m = new WorkPresent { Id = "TG2P1", User = "tg2pu", Company = "甲公司", ManagerYear = 2.5 };
            Assert.Equal(1, bell.AddWorkP(m));
            Assert.Equal(2.5, bell.SelectWorkP("TG2P1").ManagerYear);
            // CheckWorkP searches by User, not by Id.
            Assert.Equal(1, bell.CheckWorkP("tg2pu"));
            Assert.Equal(0, bell.CheckWorkP("tg2px"));
            m.Company = "乙公司";
            Assert.Equal(1, bell.ModifyWorkP(m));
            Assert.Equal("乙公司", bell.SelectDt_WorkP("User='tg2pu'").Rows[0]["Company"]);
            Assert.Equal(1, bell.DeleteWorkP("TG2P1"));
            Assert.Null(bell.SelectWorkP("TG2P1"));
        }

        [Fact]
        public void WorkExperienceAddModifyListDelete()
        {
            WorkExperienceBELL bell = new WorkExperienceBELL();
            WorkExperience m = new WorkExperience { Id = "TG2W1", User = "tg2wu", Company = "甲公司", Starttime = new DateTime(2010, 7, 1), Suminterest = 12.5 };
            Assert.Equal(1, bell.AddWork(m));
            WorkExperience r = bell.SelectWork("TG2W1");
            Assert.Equal(new DateTime(2010, 7, 1), r.Starttime);
            Assert.Equal(12.5, r.Suminterest);
            m.Company = "乙公司";
            Assert.Equal(1, bell.ModifyWork(m));
            Assert.Equal("乙公司", bell.SelectDt_Work("User='tg2wu'").Rows[0]["Company"]);
            Assert.Equal(1, bell.DeleteWork("TG2W1"));
            Assert.Null(bell.SelectWork("TG2W1"));
        }

        [Fact]
        public void MbaFromAddChecksModifyListDelete()
        {
            MbaFromBELL bell = new MbaFromBELL();
            MbaFrom m = new MbaFrom { Id = "TG2F1", User = "tg2fu", Type = "网络", Content = "官网", Text = "t" };
            Assert.Equal(1, bell.AddMbaFrom(m));
            Assert.Equal("官网", bell.SelectMbaFrom("TG2F1").Content);
            Assert.Equal(1, bell.CheckMbaFromId("TG2F1"));
            Assert.Equal(0, bell.CheckMbaFromId("TG2F2"));
            // CheckMbaFromB matches User and Type; CheckMbaFrom further requires Content.
            Assert.Equal(1, bell.CheckMbaFromB("tg2fu", "网络"));
            Assert.Equal(0, bell.CheckMbaFromB("tg2fu", "报纸"));
            Assert.Equal(1, bell.CheckMbaFrom("tg2fu", "网络", "官网"));
            Assert.Equal(0, bell.CheckMbaFrom("tg2fu", "网络", "论坛"));
            m.Content = "论坛";
            Assert.Equal(1, bell.ModifyMbaFrom(m));
            Assert.Equal("论坛", bell.SelectDt_Reg("User='tg2fu'").Rows[0]["Content"]);
            Assert.Equal(1, bell.DeleteMbaFrom("TG2F1"));
            Assert.Null(bell.SelectMbaFrom("TG2F1"));
        }

        [Fact]
        public void LwCourseAddModifyListDelete()
        {
            LWCourseModel m = new LWCourseModel { CID = "TG2C1", CNAME = "开题", CTEACHER = "王" };
            // The course manager returns bool instead of a row count.
            Assert.True(LWCourseManager.Add(m));
            m.CNAME = "中期";
            Assert.True(LWCourseManager.Modify(m));
            Assert.Equal("中期", LWCourseManager.GetList().Tables[0].Select("CID='TG2C1'")[0]["CNAME"]);
            Assert.True(LWCourseManager.Delete("TG2C1"));
            // A second delete of the same CID finds nothing and gives false.
            Assert.False(LWCourseManager.Delete("TG2C1"));
        }

        [Fact]
        public void LwStudentAddModifyCountsChoiceListDelete()
        {
            LwStudentModel m = new LwStudentModel { ID = "TG2S1", NUM = "2014001", SNAME = "张三", CLASS = "TG2C1", KTCS = 1 };
            Assert.True(StudentManager.Add(m));
            Assert.Equal(1, StudentManager.SelectStudent("TG2S1").KTCS);
            m.SNAME = "李四";
            Assert.True(StudentManager.Modify(m));
            // UpdateStudent receives only ID and the two counts; the reads below show SNAME kept
            // and KTCS and ZQCS replaced.
            Assert.True(StudentManager.UpdateStudent(new LwStudentModel { ID = "TG2S1", KTCS = 2, ZQCS = 1 }));
            LwStudentModel r = StudentManager.SelectStudent("TG2S1");
            Assert.Equal("李四", r.SNAME);
            Assert.Equal(2, r.KTCS);
            Assert.Equal(1, r.ZQCS);
            // InsCourseStudent links the student to its CLASS in RENRATO_LWCOURSESTUDENT, verified
            // by counting that ID and CLASS pair.
            Assert.True(StudentManager.InsCourseStudent(m));
            OracleHelper orh = new OracleHelper();
            Assert.Equal("1", orh.RunSqlReturn("select count(*) from RENRATO_LWCOURSESTUDENT where ID='TG2S1' and CLASS='TG2C1'"));
            // The link row is removed with plain SQL before the student itself is deleted.
            orh.RunSql("delete from RENRATO_LWCOURSESTUDENT where ID='TG2S1'");
            // GetList returns every student, and exactly one carries this ID.
            Assert.Single(StudentManager.GetList().Tables[0].Select("ID='TG2S1'"));
            Assert.True(StudentManager.Delete("TG2S1"));
            Assert.Null(StudentManager.SelectStudent("TG2S1"));
        }
    }
}
