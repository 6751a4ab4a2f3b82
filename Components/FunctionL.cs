/*
 * Posts incoming goods against a warehouse plan held in Oracle. save_In_LLGoods checks the
 * quantity against the plan, then writes or increments goods, inventory, pallet and log rows and
 * advances the plan's progress flags. getAllnum and getINnum supply the planned and
 * already-palletized totals that gate and close out each posting. GetPartDesc supplies the goods
 * name, and Sq escapes every text value spliced into the SQL. Messages reach the browser through
 * MessageBox.Show, so posting needs a current HTTP request.
 */
using System;
using System.Data;
using System.Data.OracleClient;

namespace Components
{
    public class FunctionL
    {
        // 返回number，否则返回 k
        public int getInt(string number, int k)
        {
            // Whitespace-only input also returns k. Otherwise the trimmed text must be a valid
            // int: " 42 " gives 42, "4.2" throws FormatException, and too many digits throw
            // OverflowException.
            if (number == null || number.Trim().Equals(""))
            {
                return k;
            }
            else
            {
                return int.Parse(number.Trim());

            }
        }

        public bool getIsnull(string number)
        {
            // Returns true when the string has content and false for null or "". The text is not
            // trimmed, so " " returns true.
            if (number == null || number.Equals(""))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        //入库库计划
        public void save_In_LLGoods(string part1, double n1, string kw1, string Inplan, string ContainerNo, string CustomerId, string Customer, string IndecoNo, string Id, string InRk_Date, string bjbh, string Jy_ST, string Remark)
        {
            OracleHelper orh = new OracleHelper();
            FunctionS fs = new FunctionS();

            // Both values are uppercased first, so a null part or cell throws
            // NullReferenceException before anything is written.
            part1 = part1.ToUpper();
            kw1 = kw1.ToUpper();
            string RuTime = System.DateTime.Now.ToString("yyyy-MM-dd");
            //获取计划属性
            string OperationCustomerId, OperationCustomerName;
            // These stay empty when the plan has no wlc_plan row, and are still written as the
            // second customer below.
            OperationCustomerId = "";
            OperationCustomerName = "";
            // Only these two lookups trim Inplan; every later statement uses it as passed.
            string sql = "select * from wlc_plan t where t.planno='" + Sq(Inplan.Trim()) + "'";
            DataTable dt = orh.GetDs(sql).Tables[0];

            DataRow dr = null;
            // Only the first row is read. Its operation-customer id and name are copied into the
            // inventory, pallet and log rows below.
            if (dt != null && dt.Rows.Count > 0)
            {
                dr = dt.Rows[0];
                OperationCustomerId = dr["OPERATIONCUSTOMERID"].ToString().Trim();  //操作方ID
                OperationCustomerName = dr["OPERATIONCUSTOMERNAME"].ToString().Trim();//操作方名称
            }

            //获取规格型号
            string SpecModel = "";
            string sql1 = "select * from WLC_PLANGOODSITEM t where t.planno='" + Sq(Inplan.Trim()) + "'";
            DataTable dt1 = orh.GetDs(sql1).Tables[0];
            DataRow dr1 = null;
            // The first item of the plan supplies the spec/model text, whichever material is being
            // stored.
            if (dt1 != null && dt1.Rows.Count > 0)
            {
                dr1 = dt1.Rows[0];
                SpecModel = dr1["SPEC_N_MODEL"].ToString();//规格型号
            }

            //计划中是否有此信息,不是计划内的信息不处理
            if (int.Parse(orh.RunSqlReturn("select count(*) from WLC_PLANGOODSITEM where PLANNO='" + Sq(Inplan) + "' and MATERIALNO='" + Sq(part1) + "' and CONTAINERNO='" + Sq(ContainerNo) + "'")) > 0)
            {
                #region 代码
                //定义变量
                double Sqnum = 1;//计划申报的数量
                // Sqnum is the plan total for this plan, material and container, and Snum1 is the
                // amount already on pallets. If getAllnum fails it returns 0, so 0 >= 0 holds and
                // the method returns without writing.
                double Snum1 = 0;//已经处理的量
                //取得计划的数量
                Sqnum = getAllnum(Inplan, part1, ContainerNo);
                //取得已经处理的量
                Snum1 = getINnum(Inplan, part1, ContainerNo);
                //如果已经处理的量大于等于申报数量
                if (Snum1 >= Sqnum)
                {
                    // These three exits write nothing and show no message.
                    return;
                }
                if (n1 > Sqnum)//数量大于计划
                {
                    return;
                }


                // Rejects only an overfill. For example, with a plan of 100 and 60 already stored,
                // n1 = 50 gives 110 and returns, while n1 = 40 gives exactly 100 and proceeds.
                if (n1 + Snum1 > Sqnum)//数量大于计划
                {
                    return;
                }

                string STR;
                string stt4 = "insert into WLC_STOCKINPLAN(STOCKINPLANNO,INVENTORYOWNERID,INVENTORYOWNERNAME,WAREHOUSEID,STOCKINDATE)";
                stt4 += " values('" + Sq(Inplan) + "','" + Sq(CustomerId) + "','" + Sq(Customer) + "','2',to_date('" + Sq(RuTime) + "','YYYY-MM-DD'))";

                // The plan's stock-in header is inserted only by the first posting and left alone
                // afterwards.
                if (int.Parse(orh.RunSqlReturn("select count(*) from WLC_STOCKINPLAN where STOCKINPLANNO=:STOCKINPLANNO", new OracleParameter("STOCKINPLANNO", Inplan))) == 0)
                    orh.RunSql(stt4);
                string idsql = "";
                int idnum = 0;
                idsql = "select count(*) from wlc_inventoryitem where INVENTORYITEMID='" + Sq(Id) + "'";
                // An existing inventory row for Id means the existing goods and inventory rows are
                // incremented; otherwise new rows are inserted.
                idnum = int.Parse(orh.RunSqlReturn(idsql));

                if (idnum > 0)
                {
                    string upsqlgood = "UPDATE wlc_goodsitem SET QUANTITY=QUANTITY+" + n1 + "  WHERE STOCKINPLANNO='" + Sq(Inplan) + "' AND MATERIALNO='" + Sq(part1) + "' AND CONTAINERNO='" + Sq(ContainerNo) + "' AND GOODSITEMID=:GOODSITEMID";

                    orh.RunSql(upsqlgood, new OracleParameter("GOODSITEMID", Id));

                    string upsqlkc = "UPDATE wlc_inventoryitem SET STOCKINQUANTITY=STOCKINQUANTITY+" + n1 + ",QUANTITY=QUANTITY+" + n1 + "  WHERE STOCKINPLANNO='" + Sq(Inplan) + "' AND PROPERTYOWNERID='" + Sq(CustomerId) + "' AND MATERIALNO='" + Sq(part1) + "' AND CONTAINERNO='" + Sq(ContainerNo) + "' and INVENTORYITEMID='" + Sq(Id) + "'";

                    orh.RunSql(upsqlkc);

                    //added for lot update
                    string sqlkclot1 = "INSERT INTO wlc_inventoryitem_transline(TL_PART,TL_NUM,TL_GOODSNAME,TL_LOT,TL_CLASS,TL_BSBZ,TL_PLANNO,TL_REMARK,TL_INDATE) VALUES('" + Sq(part1) + "'," + n1 + ",'" + Sq(GetPartDesc(part1)) + "','update','IN',1,'" + Sq(Inplan) + "','新增更新',to_date('" + Sq(InRk_Date) + "','yyyy-mm-dd'))";

                    // Logs the increment with lot marker 'update' and the InRk_Date date.
                    orh.RunSql(sqlkclot1);

                }
                else
                {
                    // Id serves as both the goods-item id and the plan-item id of the new row.
                    STR = "insert into wlc_goodsitem(GOODSITEMID,STOCKINPLANNO,GOODSNAME,MATERIALNO,QUANTITY,PLANITEMID,CONTAINERNO,DECLARATIONFORMNO) ";
                    STR += " values('" + Sq(Id) + "','" + Sq(Inplan) + "', '" + Sq(GetPartDesc(part1)) + "' ,'" + Sq(part1) + "'," + n1 + ",'" + Sq(Id) + "','" + Sq(ContainerNo) + "','" + Sq(IndecoNo) + "')";
                    orh.RunSql(STR);

                    string inssqlkc;
                    inssqlkc = "insert into wlc_inventoryitem(INVENTORYITEMID,STOCKINPLANNO,PROPERTYOWNERID,PROPERTYOWNERNAME,CUSTOMERID,CUSTOMERNAME,GOODSNAME,MATERIALNO,QUANTITY,OTHERATTR3,OTHERATTR2,STOCKINQUANTITY,CONTAINERNO," +
                        "DECLARATIONFORMNO,INDATE,BJBH,jy,REMARK,SPEC_N_MODEL) ";
                    // STOCKINQUANTITY and QUANTITY both start at n1, and OTHERATTR3 stores today's
                    // date as text.
                    inssqlkc += " values('" + Sq(Id) + "','" + Sq(Inplan) + "','" + Sq(CustomerId) + "','" + Sq(Customer) + "','" + Sq(OperationCustomerId) + "','" + Sq(OperationCustomerName) + "','" + Sq(GetPartDesc(part1)) + "','" + Sq(part1) + "'," + n1 + ",'" + Sq(RuTime) + "','2',"
                        + n1 + ",'" + Sq(ContainerNo) + "','" + Sq(IndecoNo) + "',to_date('" + Sq(InRk_Date) + "','yyyy-mm-dd'),'" + Sq(bjbh) + "','" + Sq(Jy_ST) + "','" + Sq(Remark) + "','" + Sq(SpecModel) + "')";
                    orh.RunSql(inssqlkc);

                    //added for lot update
                    string sqlkclot2 = "INSERT INTO wlc_inventoryitem_transline(TL_PART,TL_NUM,TL_GOODSNAME,TL_LOT,TL_CLASS,TL_BSBZ,TL_PLANNO,TL_REMARK,TL_CUSTOMERID,TL_CUSTOMERNAME,TL_CUSTOMERID2,TL_CUSTOMERNAME2,TL_INDATE) VALUES('" + Sq(part1) + "'," + n1 + ",'"
                        + Sq(GetPartDesc(part1)) + "','in','IN',1,'" + Sq(Inplan) + "','新增','" + Sq(CustomerId) + "','" + Sq(Customer) + "','" + Sq(OperationCustomerId) + "','" + Sq(OperationCustomerName) + "',to_date('" + Sq(InRk_Date) + "','yyyy-mm-dd'))";
                    orh.RunSql(sqlkclot2);
                }

                double k1 = 0;
                double k2 = 0;
                string csqlh;
                // Sums pallet quantities for this plan, part, container and inventory Id. It runs
                // before and after the pallet insert so the log can record the old and new totals.
                csqlh = "select SUM(GOO_NUM) from WLC_GOODS_PALLET where  GOO_PREPLAN='" + Sq(Inplan) + "' and GOO_PART='" + Sq(part1) + "' and GOO_CONTAINER='" + Sq(ContainerNo) + "' and goo_inventory='" + Sq(Id) + "'";
                k1 = fs.getNumber(orh.RunSqlReturn(csqlh));


                STR = "insert into WLC_GOODS_PALLET(GOO_PART,GOO_PALLET,GOO_NUM,GOO_WARE,GOO_CELL,GOO_GOODS,GOO_CONTAINER,GOO_PREPLAN,GOO_CUSTOMERID,GOO_CUSTOMER,GOO_MASTER,GOO_DECLARATIONFORMNO,goo_inventory,GOO_CUSTOMERID2,GOO_CUSTOMER2,GOO_INDATE,GOO_BJBH,GOO_JY,GOO_REMARK,SPEC_N_MODEL) ";
                // Each row gets pallet '*', warehouse '2' and cell kw1, and CustomerId fills both
                // the customer and master columns.
                STR += " values('" + Sq(part1) + "','*'," + n1 + ",'2','" + Sq(kw1) + "','" + Sq(GetPartDesc(part1)) + "','" + Sq(ContainerNo) + "','" + Sq(Inplan) + "','" + Sq(CustomerId) + "','" + Sq(Customer) + "','" + Sq(CustomerId) + "','" + Sq(IndecoNo) + "','" + Sq(Id) + "','" + Sq(OperationCustomerId) + "','" + Sq(OperationCustomerName) + "',to_date('" + Sq(InRk_Date) + "','yyyy-mm-dd'),'" + Sq(bjbh) + "','" + Sq(Jy_ST) + "','" + Sq(Remark) + "','" + Sq(SpecModel) + "')";

                orh.RunSql(STR);

                k2 = fs.getNumber(orh.RunSqlReturn(csqlh));

                STR = "insert into WLC_GOODS_TRANSLINES(TR_CLASS,TR_PALLET,TR_CELL,TR_NUM,TR_PART,TR_WARE,TR_PLANO,TR_LOT,TR_INVENTORY,TR_GOODSNAME,TR_OLDNUM,TR_NEWNUM,TR_CUSTOMERID,TR_CUSTOMER,TR_CONTAINER,TR_DECLARATIONFORMNO,TR_CUSTOMERID2,TR_CUSTOMER2,TR_BJBH,TR_JY) ";
                // k1 and k2 become the old and new totals. For example, 60 and 100 after storing
                // 40 on an item that already held 60.
                STR += " values('IN','*','" + Sq(kw1) + "'," + n1 + ",'" + Sq(part1) + "','2','" + Sq(Inplan) + "','" + Sq(InRk_Date) + "','" + Sq(Id) + "','" + Sq(GetPartDesc(part1)) + "'," + k1 + "," + k2 + ",'" + Sq(CustomerId) + "','" + Sq(Customer) + "','" + Sq(ContainerNo) + "','" + Sq(IndecoNo) + "','" + Sq(OperationCustomerId) + "','" + Sq(OperationCustomerName) + "','" + Sq(bjbh) + "','" + Sq(Jy_ST) + "')";
                orh.RunSql(STR);

                Sqnum = getAllnum(Inplan, part1, ContainerNo);
                Snum1 = getINnum(Inplan, part1, ContainerNo);
                // Snum1 now includes the new pallet row. For example, a plan of 100 with 60 stored
                // before and n1 = 40 gives rvalue 0.
                double rvalue = Sqnum - Snum1;//计算剩余量

                string upsql;
                // HB '1' marks the item as started and RESTVALUE holds the open amount. The plan
                // moves to state '20' on every posting that gets this far.
                upsql = "UPDATE WLC_PLANGOODSITEM SET HB='1',RESTVALUE=" + rvalue + " WHERE PLANNO='" + Sq(Inplan) + "' and MATERIALNO='" + Sq(part1) + "' and CONTAINERNO='" + Sq(ContainerNo) + "' and ITEMID='" + Sq(Id) + "' ";
                orh.RunSql(upsql);
                string upsql1 = "update wlc_plan set PLANSTATE='20' where PLANNO='" + Sq(Inplan) + "'";
                orh.RunSql(upsql1);

                string upsql2 = "";
                // In the example above Snum1 = 100 >= 100, so the item gets HB '9'.
                if (Snum1 >= Sqnum)
                {
                    upsql2 = "UPDATE WLC_PLANGOODSITEM SET HB='9' WHERE PLANNO='" + Sq(Inplan) + "' and MATERIALNO='" + Sq(part1) + "' and CONTAINERNO='" + Sq(ContainerNo) + "' and ITEMID='" + Sq(Id) + "'";
                    orh.RunSql(upsql2);

                    // HB is compared as text, so any item below '9' counts as unfinished. Only
                    // when none remain does the plan move to state '30'.
                    string upsql3 = "select count(*) from WLC_PLANGOODSITEM WHERE PLANNO='" + Sq(Inplan) + "' and HB<'9' ";
                    int unfinished = int.Parse(orh.RunSqlReturn(upsql3));
                    if (unfinished < 1)
                    {
                        // Writes an alert script into the current response; outside a request
                        // HttpContext.Current is null and this throws.
                        MessageBox.Show("入库已经完成~！");

                        string upsql5 = "update wlc_plan set PLANSTATE='30' where PLANNO='" + Sq(Inplan) + "'";
                        orh.RunSql(upsql5);

                    }
                }
                #endregion
            }
            else
            {
                // Parts not on the plan for this container are reported and nothing is written.
                MessageBox.Show("货物没在入库计划里~______" + part1);
            }

        }


        //取得零件--名称
        public string GetPartDesc(string part)
        {
            string s = "";
            OracleHelper orh = new OracleHelper();
            // The lookup key is trimmed and uppercased, and a null part throws.
            string sql = "select count(*)  from wlc_customscode t where t.part='" + Sq(part.Trim().ToUpper()) + "'";

            // Counting first makes an unknown part return "" instead of reading a missing row.
            // Each call costs one or two queries, and save_In_LLGoods calls it several times per
            // posting.
            if (int.Parse(orh.RunSqlReturn(sql)) > 0)
            {
                sql = "select t.goodsname from wlc_customscode t where t.part='" + Sq(part.Trim().ToUpper()) + "'";
                s = orh.RunSqlReturn(sql);
            }
            return s;
        }

        public string GetKCItemNO(string iPLANO)
        {
            OracleHelper orh = new OracleHelper();
            string keyn = iPLANO + "000001";

            //获取计划内序号
            string sqlline = "";
            sqlline = "SELECT SEQ_INVENTORY.NEXTVAL FROM DUAL";
            // Each call consumes one SEQ_INVENTORY value whether or not the result is used.
            int nline = int.Parse(orh.RunSqlReturn(sqlline));

            // Left-pads the value with zeros to six digits after the plan number, so plan "P1"
            // with value 42 gives "P1000042". From 100000 up the digits are appended unpadded, so
            // 1234567 adds seven digits.
            if (nline < 10)
            {
                keyn = iPLANO + "00000" + nline.ToString();
                return keyn;
            }
            if (nline < 100)
            {
                keyn = iPLANO + "0000" + nline.ToString();
                return keyn;
            }

            if (nline < 1000)
            {
                keyn = iPLANO + "000" + nline.ToString();
                return keyn;
            }

            if (nline < 10000)
            {
                keyn = iPLANO + "00" + nline.ToString();
                return keyn;
            }
            if (nline < 100000)
            {
                keyn = iPLANO + "0" + nline.ToString();
                return keyn;
            }

            keyn = iPLANO + nline.ToString();
            return keyn;
        }


        //取得入库货物总量
        public double getAllnum(string plan, string part, string ContainerNo)
        {
            OracleHelper orh = new OracleHelper();
            double d = 0;
            try
            {
                // Any exception, including a failed parse of an empty SUM result, is swallowed and
                // 0 is returned.
                d = double.Parse(orh.RunSqlReturn("select sum(QUANTITY) from WLC_PLANGOODSITEM where PLANNO='" + Sq(plan) + "' and MATERIALNO='" + Sq(part) + "' and CONTAINERNO='" + Sq(ContainerNo) + "'"));
            }
            catch
            {
            }
            return d;
        }

        //取得已入库货物量
        public double getINnum(string plan, string part, string ContainerNo)
        {
            OracleHelper orh = new OracleHelper();
            double d = 0;
            try
            {
                // Sums every pallet for the plan, part and container, whatever its inventory id.
                // On failure d is still 0 when returned.
                d = double.Parse(orh.RunSqlReturn("select SUM(T.GOO_NUM) from WLC_GOODS_PALLET t WHERE  T.GOO_PREPLAN='" + Sq(plan) + "' and T.GOO_PART='" + Sq(part) + "' and GOO_CONTAINER='" + Sq(ContainerNo) + "'"));

                return d;

            }
            catch
            {
                return d;
            }

        }

        // 字符串常量中的单引号转义
        private static string Sq(string value)
        {
            // Doubles each single quote, so it's becomes it''s inside the literal. Null passes
            // through, and concatenating null yields the empty literal '', which Oracle treats as
            // NULL.
            return value == null ? null : value.Replace("'", "''");
        }
    }

}
