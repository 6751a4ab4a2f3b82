/*
 * Exercises the shared data helpers and page utilities against live databases. AccessHelp and
 * BaseClass work on the Student and user tables through OleDb. The tables that FunctionL's
 * stock-in logic reads and writes are prepared and counted through OracleHelper, and its alerts
 * are read from the current response. Tests mark their rows with a TCMP prefix and delete them
 * both before and after, so a failed run does not spoil the next. MessageBox and MessageUtils
 * output is compared with exact script text, and PblogDes is checked for round trips and key
 * dependence.
 */
extern alias comp;
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Components;
using Xunit;
using OleDbParameter = comp::System.Data.OleDb.OleDbParameter;

#pragma warning disable 618
namespace Tests
{
    public class ComponentsTests
    {
        /// <summary>
        /// Runs a scalar query and returns its value as a string, so whole results can be compared
        /// with one Assert.Equal.
        /// </summary>
        static string R(string sql) { return new OracleHelper().RunSqlReturn(sql); }

        [Fact]
        public void AccessHelpRunSqlAndDatasets()
        {
            string cs = AccessHelp.getConn();
            AccessHelp.OperateData("delete from Student where 姓名 like 'TCMP%'");
            // OleDb binds ? placeholders by position, so the names a, b, c carry no meaning; the
            // order maps them to 姓名, 密码 and 学生.
            Assert.Equal(1, AccessHelp.ExecuteNonQuery(cs, CommandType.Text, "insert into Student(姓名,密码,学生) values(?,?,?)",
                new OleDbParameter("a", "TCMP甲"), new OleDbParameter("b", "p1"), new OleDbParameter("c", 1)));
            Assert.Equal(1, AccessHelp.ExecuteNonQuery(cs, "update Student set 密码=? where 姓名=?", new OleDbParameter("p", "p2"), new OleDbParameter("n", "TCMP甲")));
            Assert.Equal("p2", AccessHelp.getDataset("select * from Student where 姓名='TCMP甲'", "S").Tables["S"].Rows[0]["密码"]);
            AccessHelp ah = new AccessHelp();
            Assert.True(ah.ExecSQL("update Student set 密码='p3' where 姓名='TCMP甲'"));
            // ExecSQL reports a failing statement, here an unknown table, as false rather than
            // throwing.
            Assert.False(ah.ExecSQL("update NoSuchTable set x=1"));
            Assert.Equal("p3", ah.RunSqlReturn("select 密码 from Student where 姓名='TCMP甲'"));
            GridView gv = new GridView();
            // BindDG fills the grid from the query and sets the given column as its data key, so
            // one matching row gives one grid row.
            AccessHelp.BindDG(gv, "编号", "select 编号,姓名 from Student where 姓名='TCMP甲'", "S");
            Assert.Equal(1, gv.Rows.Count);
            Assert.Equal("编号", gv.DataKeyNames[0]);
            AccessHelp.OperateData("delete from Student where 姓名='TCMP甲'");
            // With the row gone, RunSqlReturn yields an empty string, not null, for a query that
            // finds nothing.
            Assert.Equal("", ah.RunSqlReturn("select 密码 from Student where 姓名='TCMP甲'"));
        }

        [Fact]
        public void LoginsOfAccessHelpAndBaseClass()
        {
            AccessHelp.OperateData("delete from Student where 姓名 like 'TCMP%'");
            AccessHelp.OperateData("delete from user where user='TCMPadm'");
            // The 学生 flag separates roles: 1 marks the student row and 0 the teacher row, while
            // the admin lives in the separate user table.
            AccessHelp.OperateData("insert into Student(姓名,密码,学生) values('TCMP生','s1',1),('TCMP师','t1',0)");
            AccessHelp.OperateData("insert into user(user,passwd) values('TCMPadm','a1')");
            // Each inner array holds the student, teacher and admin checks in that order, so the
            // same assertions run first against AccessHelp and then BaseClass, and both must
            // agree.
            Func<string, string, bool>[][] checks = {
                new Func<string, string, bool>[] { AccessHelp.CheckStudent, AccessHelp.CheckTeacher, AccessHelp.CheckAdmin },
                new Func<string, string, bool>[] { BaseClass.CheckStudent, BaseClass.CheckTeacher, BaseClass.CheckAdmin } };
            foreach (var c in checks)
            {
                Assert.True(c[0]("TCMP生", "s1"));
                Assert.False(c[0]("TCMP生", "x"));
                // The right password under the wrong role fails, so each check matches the role
                // flag as well as name and password.
                Assert.False(c[0]("TCMP师", "t1"));
                Assert.True(c[1]("TCMP师", "t1"));
                Assert.False(c[1]("TCMP师", "x"));
                Assert.False(c[1]("TCMP生", "s1"));
                Assert.True(c[2]("TCMPadm", "a1"));
                Assert.False(c[2]("TCMPadm", "x"));
            }
            AccessHelp.OperateData("delete from Student where 姓名 like 'TCMP%'");
            AccessHelp.OperateData("delete from user where user='TCMPadm'");
        }

        /// <summary>
        /// Cnt joins six counts with commas in a fixed order: stock-in plan, goods item, inventory
        /// item, inventory transline, pallet and goods transline rows for the plan.
        /// </summary>
        const string Plan = "TCMP1", Cnt = "select (select count(*) from wlc_stockinplan where STOCKINPLANNO='TCMP1')||','||"
            + "(select count(*) from wlc_goodsitem where STOCKINPLANNO='TCMP1')||','||(select count(*) from wlc_inventoryitem where STOCKINPLANNO='TCMP1')||','||"
            + "(select count(*) from wlc_inventoryitem_transline where TL_PLANNO='TCMP1')||','||(select count(*) from wlc_goods_pallet where GOO_PREPLAN='TCMP1')||','||"
            + "(select count(*) from wlc_goods_translines where TR_PLANO='TCMP1') from dual";

        /// <summary>
        /// Each entry is table:column split on the colon, and every row keyed to the plan is
        /// deleted along with the test part's customs code.
        /// </summary>
        static void ClearPlan()
        {
            OracleHelper orh = new OracleHelper();
            foreach (string t in new[] { "wlc_plan:PLANNO", "wlc_plangoodsitem:PLANNO", "wlc_stockinplan:STOCKINPLANNO", "wlc_goodsitem:STOCKINPLANNO",
                "wlc_inventoryitem:STOCKINPLANNO", "wlc_inventoryitem_transline:TL_PLANNO", "wlc_goods_pallet:GOO_PREPLAN", "wlc_goods_translines:TR_PLANO" })
                orh.RunSql("delete from " + t.Split(':')[0] + " where " + t.Split(':')[1] + "='" + Plan + "'");
            orh.RunSql("delete from wlc_customscode where PART='TCMPPART'");
        }

        [Fact]
        public void StockInAgainstPlan()
        {
            ClearPlan();
            OracleHelper orh = new OracleHelper();
            orh.RunSql("insert into wlc_plan(PLANNO,OPERATIONCUSTOMERID,OPERATIONCUSTOMERNAME,PLANSTATE) values('TCMP1','OP1','操作方','10')");
            orh.RunSql("insert into wlc_plangoodsitem(ITEMID,PLANNO,MATERIALNO,CONTAINERNO,SPEC_N_MODEL,QUANTITY,RESTVALUE,HB) values('TCMP1I','TCMP1','TCMPPART','C1','M8',10,10,'0')");
            orh.RunSql("insert into wlc_customscode(PART,GOODSNAME) values('TCMPPART','螺栓')");
            FunctionL fl = new FunctionL();
            // Output asserted below accumulates from this fresh context, so an empty result later
            // means no save since here wrote anything.
            Web.NewContext();
            // Every save posts against item TCMP1I with the part in lower case. The written rows
            // still match TCMPPART, and the customer comes from the plan's OP1, not the CU1
            // argument.
            Action<double> save = n => fl.save_In_LLGoods("tcmppart", n, "a1", Plan, "C1", "CU1", "客户", "D1", "TCMP1I", "2024-05-01", "B1", "J1", "R");
            // 11 is over the planned 10, so nothing is written and, as the later empty output
            // shows, no alert either.
            save(11);
            Assert.Equal("0,0,0,0,0,0", R(Cnt));
            save(4);
            Assert.Equal("1,1,1,1,1,1", R(Cnt));
            Assert.Equal("螺栓|M8|OP1", R("select GOODSNAME||'|'||SPEC_N_MODEL||'|'||CUSTOMERID from wlc_inventoryitem where INVENTORYITEMID='TCMP1I'"));
            // Remaining drops to 10 - 4 = 6, HB becomes 1 and the plan state moves from 10 to 20.
            Assert.Equal("6.00|1|20", R("select RESTVALUE||'|'||HB||'|'||PLANSTATE from wlc_plangoodsitem i, wlc_plan p where p.PLANNO=i.PLANNO and i.PLANNO='TCMP1'"));
            Assert.Equal(10, fl.getAllnum(Plan, "TCMPPART", "C1"));
            Assert.Equal(4, fl.getINnum(Plan, "TCMPPART", "C1"));
            // 4 + 7 = 11 exceeds 10, so this save is dropped without a message.
            save(7);
            Assert.Equal("1,1,1,1,1,1", R(Cnt));
            Assert.Equal("", Web.Output.ToString());
            // 4 + 6 reaches exactly 10. Goods and inventory rows are updated in place while
            // transline, pallet and translines each gain a row, the new one recording old 4 and
            // new 10. Remaining hits 0.00, HB 9, state 30, and the completion alert is written.
            save(6);
            Assert.Equal("1,1,1,2,2,2", R(Cnt));
            Assert.Equal("10.00|10.00", R("select g.QUANTITY||'|'||i.QUANTITY from wlc_goodsitem g, wlc_inventoryitem i where g.GOODSITEMID=i.INVENTORYITEMID and g.GOODSITEMID='TCMP1I'"));
            Assert.Equal("4.00|10.00", R("select TR_OLDNUM||'|'||TR_NEWNUM from wlc_goods_translines where TR_PLANO='TCMP1' and TR_NUM=6"));
            Assert.Equal("0.00|9|30", R("select RESTVALUE||'|'||HB||'|'||PLANSTATE from wlc_plangoodsitem i, wlc_plan p where p.PLANNO=i.PLANNO and i.PLANNO='TCMP1'"));
            Assert.Equal("<script language='javascript'>alert('入库已经完成~！');</script>", Web.Output.ToString());
            Web.NewContext();
            // A part not in the plan is rejected with an alert carrying the part in upper case,
            // and no counts change.
            fl.save_In_LLGoods("tcmpx", 1, "a1", Plan, "C1", "CU1", "客户", "D1", "TCMP1J", "2024-05-01", "B1", "J1", "R");
            Assert.Contains("alert('货物没在入库计划里~______TCMPX')", Web.Output.ToString());
            Assert.Equal("1,1,1,2,2,2", R(Cnt));
            Assert.Equal("", fl.GetPartDesc("tcmpx"));
            // 同一计划、零件、箱号的另一货物: 再入库只加到本货物
            orh.RunSql("insert into wlc_plangoodsitem(ITEMID,PLANNO,MATERIALNO,CONTAINERNO,QUANTITY,HB) values('TCMP1K','TCMP1','TCMPPART','C1',5,'0')");
            fl.save_In_LLGoods("tcmppart", 2, "a1", Plan, "C1", "CU1", "客户", "D1", "TCMP1K", "2024-05-01", "B1", "J1", "R");
            // TCMP1I ends at 11, above its own planned 10. That fits a cap summed over plan, part
            // and container: 10 + 5 = 15 planned against 10 + 2 + 1 = 13 in.
            save(1);
            Assert.Equal("11.00|2.00", R("select (select QUANTITY from wlc_goodsitem where GOODSITEMID='TCMP1I')||'|'||(select QUANTITY from wlc_goodsitem where GOODSITEMID='TCMP1K') from dual"));
            // Clears the static current context so it does not carry into other tests.
            HttpContext.Current = null;
            ClearPlan();
        }

        [Fact]
        public void KCItemNOAndSmallFunctions()
        {
            FunctionL fl = new FunctionL();
            string a = fl.GetKCItemNO("TCMP"), b = fl.GetKCItemNO("TCMP");
            Assert.Matches("^TCMP[0-9]{6}$", a);
            Assert.Matches("^TCMP[0-9]{6}$", b);
            // Two calls with one prefix give rising six-digit suffixes, so a number is not handed
            // out twice.
            Assert.True(int.Parse(b.Substring(4)) > int.Parse(a.Substring(4)));
            // getInt trims before parsing, and blank or null falls back to the second argument.
            Assert.Equal(7, fl.getInt(" 7 ", 5));
            Assert.Equal(5, fl.getInt(" ", 5));
            Assert.Equal(5, fl.getInt(null, 5));
            // getIsnull is true only when a value is present, false for empty and null.
            Assert.True(fl.getIsnull("x"));
            Assert.False(fl.getIsnull(""));
            Assert.False(fl.getIsnull(null));
        }

        [Fact]
        public void MessageScripts()
        {
            Web.NewContext();
            MessageBox.Show("a");
            MessageBox.Show("b", "u.aspx");
            MessageBox.Show("c", MessageBox.MsgButton.OK);
            MessageBox.Show("d", MessageBox.MsgButton.OKCancel);
            MessageBox.Show("e", MessageBox.MsgButton.OK, MessageBox.GoBack.Yes);
            MessageUtils.ShowMessage("f");
            MessageBox.Show("it's\n1");
            MessageUtils.ShowMessage("it's");
            const string S = "<script language='javascript'>";
            Assert.Equal(S + "alert('a');</script>" + S + "alert('b');window.location.href='u.aspx';</script>" + S + "alert('c');</script>"
                + S + "confirm('d')</script>" + S + "alert('e');history.go(-1)</script><Script Language='JavaScript'>window.alert('f');</script>"
                + S + "alert('it\\u0027s\\n1');</script><Script Language='JavaScript'>window.alert('it\\u0027s');</script>", Web.Output.ToString());
            Button btn = new Button();
            MessageBox.ShowConfirm(btn, "g");
            Assert.Equal("return confirm('g');", btn.Attributes["onclick"]);
            HttpContext.Current = null;
            // With no current context, the Page overloads register a startup script under the key
            // message.
            foreach (Action<Page> show in new Action<Page>[] { p => MessageBox.Show(p, "h"), p => MessageBox.ShowAndRedirect(p, "i", "u.aspx"), p => MessageBox.ResponseScript(p, "j()") })
            {
                Page page = new Page();
                show(page);
                Assert.True(page.IsStartupScriptRegistered("message"));
            }
            Page pg = new Page();
            MessageUtils.ShowMessage_Client(pg, "k");
            // ShowMessage_Client registers against the page type with an empty key.
            Assert.True(pg.ClientScript.IsStartupScriptRegistered(pg.GetType(), ""));
        }

        [Fact]
        public void DesRoundTrip()
        {
            foreach (PblogDes des in new[] { new PblogDes(), new PblogDes("Key12345") })
            {
                string c = des.Encrypt("学生成绩 MBA-2014");
                // Ciphertext is upper-case hex in groups of 16 digits, that is, whole 8-byte
                // blocks.
                Assert.Matches("^([0-9A-F]{16})+$", c);
                Assert.Equal("学生成绩 MBA-2014", des.Decrypt(c));
            }
            Assert.NotEqual(new PblogDes().Encrypt("x"), new PblogDes("Key12345").Encrypt("x"));
            // The parameterless instance encrypts exactly like the instance given this key, while
            // another key gives different output.
            Assert.Equal(new PblogDes("TestKey1").Encrypt("x"), new PblogDes().Encrypt("x"));
        }
    }
}
