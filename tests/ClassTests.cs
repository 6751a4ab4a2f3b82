/*
 * Runs one class record through ClassBELL from insert to delete. Each write is expected to report
 * one affected row. Reads are checked by key and by a filter string, and an unknown or empty key
 * gives null.
 */
using DorsaLor;
using PelvoTra;
using Xunit;

namespace Tests
{
    public class ClassTests
    {
        [Fact]
        public void ClassAddSelectUpdateListDelete()
        {
            ClassBELL bell = new ClassBELL();
            ClassModel m = new ClassModel { Classid = "C1", VclassName = "MBA2014-1", Nf = "2014" };
            Assert.Equal(1, bell.AddClass(m));
            Assert.Equal("MBA2014-1", bell.SelectClass("C1").VclassName);
            m.VclassName = "MBA2014-2";
            Assert.Equal(1, bell.UpdateClass(m));
            Assert.Equal("MBA2014-2", bell.SelectDT_Class("Nf='2014'").Rows[0]["VclassName"]);
            Assert.Equal(1, bell.DeleteClass("C1"));
            Assert.Null(bell.SelectClass("C1"));
            Assert.Null(bell.SelectClass(""));
        }
    }
}
