/*
 * Exercises the MRMFDAL data-access classes, each test on the fresh database that TestDb provides.
 * Each test adds rows through the class's Add, finds them with GetList or GetModel, changes them
 * with Update or one of its narrower variants, and removes them again. The assertions fix the
 * return values (rows affected, or true and false) and which columns each update writes or leaves
 * alone. Where a class has no reader for a side effect, DbHelperSQL.ExecuteSql sets rows up
 * directly and the inherited Value helper reads a single field back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MRMFDB;
using Xunit;

namespace Tests
{
    /// <summary>The jobs of the data-access classes, each on a fresh database.</summary>
    public class DalTests : TestDb
    {
        /// <summary>
        /// The time part (13:05:09) lets the round trips show that CreateTime keeps its hours and
        /// seconds, not only the date.
        /// </summary>
        static readonly DateTime Day = new DateTime(2024, 5, 1, 13, 5, 9);

        /// <summary>
        /// Reads the ID of the first row of the first table, so the query's order decides which row
        /// is taken; an empty result throws and fails the test there.
        /// </summary>
        static int IdOf(DataSet ds)
        {
            return Convert.ToInt32(ds.Tables[0].Rows[0]["ID"]);
        }

        /// <summary>A discount card is found by order, changed and removed.</summary>
        [Fact]
        public void DiscountCardIsUpdatedAndDeleted()
        {
            var dal = new MRMFDAL.DiscountCard();
            dal.Add(new MRMFMDL.DiscountCard { CardName = "金卡", CreateMoney = 100m, TiCjsfs = 0 });
            dal.Add(new MRMFMDL.DiscountCard { CardName = "银卡", CreateMoney = 50m, TiCjsfs = 0 });
            // Top 1 ordered by CreateMoney descending picks 金卡 (100 beats 50); the empty filter
            // applies no condition.
            int id = IdOf(dal.GetList(1, "", "CreateMoney desc"));
            MRMFMDL.DiscountCard card = dal.GetModel(id);
            Assert.Equal("金卡", card.CardName);
            card.CardName = "白金卡"; card.GoodsRebate = 8.5m; card.MeiRongRebate = 7; card.TiCjsfs = 1;
            // Update writes the name, both rebates and TiCjsfs, while CreateMoney must still read
            // 100 afterwards.
            Assert.True(dal.Update(card));
            card = dal.GetModel(id);
            Assert.Equal(("白金卡", 8.5m, 7, 1, 100m), (card.CardName, card.GoodsRebate, card.MeiRongRebate, card.TiCjsfs, card.CreateMoney));
            Assert.True(dal.Delete(id));
            Assert.Null(dal.GetModel(id));
            // Only 银卡 is left, so Delete removed exactly the one card.
            Assert.Equal(1, dal.GetList("").Tables[0].Rows.Count);
        }

        /// <summary>A day's deduction is found as the settlement looks it up, raised by UpdateXFTC, marked sent, changed and removed.</summary>
        [Fact]
        public void EmpDeductRoundTripAndConsumptionRaise()
        {
            var dal = new MRMFDAL.EmpDeduct();
            // Add returns the rows affected, 1.
            Assert.Equal(1, dal.Add(new MRMFMDL.EmpDeduct { EmpCode = "E1", CardDeduct = "办卡提成", SaleDeduct = "消费提成", BCDeductMoney = 0, ChongZhiMoney = 0, TotalDeduct = 12.5m, XfDeductMoney = 12.5m, CreateTime = Day }));
            // The filter uses Access # date literals, the same form the settlement lookup uses;
            // the window from 00:00:01 to 23:59:59 contains Day.
            DataRow row = dal.GetList(" EmpCode='E1' and CreateTime between #2024-05-01 00:00:01# and #2024-05-01 23:59:59#").Tables[0].Rows[0];
            // UpdateXFTC takes the new totals, not increments: the caller adds 2.5 to each, 12.5 +
            // 2.5 = 15, and passes the ID as text.
            Assert.True(dal.UpdateXFTC(Convert.ToDecimal(row["TotalDeduct"]) + 2.5m, Convert.ToDecimal(row["XfDeductMoney"]) + 2.5m, row["ID"].ToString()));
            MRMFMDL.EmpDeduct m = dal.GetModel((int)row["ID"]);
            // BCDeductMoney and CreateTime are unchanged, so UpdateXFTC touches only the two sums.
            Assert.Equal((15m, 15m, 0m, Day), (m.TotalDeduct, m.XfDeductMoney, m.BCDeductMoney, m.CreateTime));
            Assert.True(dal.UpdateIdState(m.ID.ToString()));
            Assert.Equal("已上传", dal.GetModel(m.ID).State);

            m.DeductNote = "备注"; m.UpdateName = "管理员"; m.UpdateTime = Day.AddDays(1); m.BCDeductMoney = 3m;
            Assert.True(dal.Update(m));
            // This GetModel overload builds the model from a DataRow rather than from an ID.
            m = dal.GetModel(dal.GetList("EmpCode='E1'").Tables[0].Rows[0]);
            // The full Update keeps TotalDeduct at the 15 that UpdateXFTC set.
            Assert.Equal(("备注", "管理员", Day.AddDays(1), 3m, 15m), (m.DeductNote, m.UpdateName, m.UpdateTime, m.BCDeductMoney, m.TotalDeduct));
            Assert.True(dal.Delete(m.ID));
            Assert.Empty(dal.GetList("").Tables[0].Rows);
        }

        /// <summary>A points card is read back, changed by ID and by name, and removed.</summary>
        [Fact]
        public void IntegralCardRoundTripAndUpdateByName()
        {
            var dal = new MRMFDAL.IntegralCard();
            Assert.Equal(1, dal.Add(new MRMFMDL.IntegralCard { CardName = "积分卡", CreateMoney = 10m, GoodsIntegral = 1m, GoodsMoney = 10m, ServeIntegral = 2m, ServeMoney = 10m, IntegralUseTime = "1年", CreateTime = Day, TiCjsfs = 1 }));
            // With a single row, taking the first row ordered by ID gives the new card.
            int id = IdOf(dal.GetList(0, "CardName='积分卡'", "ID"));
            MRMFMDL.IntegralCard card = dal.GetModel(id);
            Assert.Equal((10m, 2m, Day, 1), (card.CreateMoney, card.ServeIntegral, card.CreateTime, card.TiCjsfs));
            card.ServeMoney = 5m; card.JfDeduct = 0.5m;
            Assert.True(dal.Update(card));
            card.GoodsMoney = 20m;
            // UpdateByName matches the row by the unchanged CardName; the read-back shows it wrote
            // GoodsMoney 20 and kept the ServeMoney and JfDeduct values that the earlier Update
            // had written.
            Assert.True(dal.UpdateByName(card));
            card = dal.GetModel(id);
            Assert.Equal((5m, 0.5m, 20m), (card.ServeMoney, card.JfDeduct, card.GoodsMoney));
            Assert.True(dal.Delete(id));
            Assert.Null(dal.GetModel(id));
        }

        /// <summary>A package is changed alone, then with its items replaced; deleting it takes only its own items along.</summary>
        [Fact]
        public void PackageCardUpdateAndSubInfoReplacesItemsAndDeleteAndSubInfoRemovesThem()
        {
            var dal = new MRMFDAL.PackageCard();
            var items = new MRMFDAL.PackageItems();
            var card = new MRMFMDL.PackageCard { CardName = "套餐", CreateMoney = 300m, PackageNote = 2m, Remark = 1, TiCjsfs = 0,
                PackageItemss = new List<MRMFMDL.PackageItems> { new MRMFMDL.PackageItems { ItemsCode = "S1", ItemsName = "洗发", UseTimes = 5 } } };
            int id = dal.Add(card);
            // The same model is added twice, giving two packages that each own an S1 item; the
            // second one shows that deletion is limited to the package's own items.
            int other = dal.Add(card);
            card = dal.GetModel(id);
            Assert.Equal(("套餐", 300m, 2m, 1), (card.CardName, card.CreateMoney, card.PackageNote, card.Remark));
            card.ServeRebate = 9m; card.TiCjsfs = 1;
            Assert.True(dal.Update(card));
            Assert.Equal((9m, 1), (dal.GetModel(id).ServeRebate, dal.GetModel(id).TiCjsfs));

            card.CardName = "新套餐";
            card.PackageItemss = new List<MRMFMDL.PackageItems>
            {
                new MRMFMDL.PackageItems { ItemsCode = "S2", ItemsName = "烫发", UseTimes = 2, ValidTime = 60 },
                new MRMFMDL.PackageItems { ItemsCode = "S3", ItemsName = "染发", UseTimes = 1, ValidTime = 60 },
            };
            // This replaces the package's items: S1 must be gone and S2 and S3 present, while the
            // card's fields, including the ServeRebate 9 set before, are written too.
            Assert.True(dal.UpdateAndSubInfo(card));
            Assert.Equal(("新套餐", 9m), (dal.GetModel(id).CardName, dal.GetModel(id).ServeRebate));
            // Ordering by ItemsCode puts S2 before S3 for the checks that follow.
            DataTable t = items.GetList(0, "PackageNum=" + id, "ItemsCode").Tables[0];
            Assert.Equal(2, t.Rows.Count);
            Assert.Equal(("S2", 2, "S3"), (t.Rows[0]["ItemsCode"], t.Rows[0]["UseTimes"], t.Rows[1]["ItemsCode"]));

            Assert.True(dal.DeleteAndSubInfo(id));
            Assert.Null(dal.GetModel(id));
            // Only rows with this package's PackageNum are gone; the other package keeps its
            // single item.
            Assert.Empty(items.GetList("PackageNum=" + id).Tables[0].Rows);
            Assert.Single(items.GetList("PackageNum=" + other).Tables[0].Rows);
            // The plain Delete is used for the second package, and Exists by ID confirms it is
            // gone.
            Assert.True(dal.Delete(other));
            Assert.False(dal.Exists(other));
        }

        /// <summary>A package item is read back, changed and removed.</summary>
        [Fact]
        public void PackageItemsRoundTrip()
        {
            var dal = new MRMFDAL.PackageItems();
            Assert.Equal(1, dal.Add(new MRMFMDL.PackageItems { PackageNum = 7, ItemsCode = "S1", ItemsName = "洗发", UseTimes = 5, ValidTime = 30, ItemsNote = "服务开单" }));
            // This Exists overload looks up by item name: it is true for 洗发 now and false once the
            // item is renamed 剪发.
            Assert.True(dal.Exists("洗发"));
            MRMFMDL.PackageItems item = dal.GetModel(IdOf(dal.GetList("PackageNum=7")));
            Assert.Equal((7, "S1", 5, 30), (item.PackageNum, item.ItemsCode, item.UseTimes, item.ValidTime));
            item.UseTimes = 3; item.ItemsName = "剪发";
            Assert.True(dal.Update(item));
            item = dal.GetModel(item.ID);
            Assert.Equal((3, "剪发", 7), (item.UseTimes, item.ItemsName, item.PackageNum));
            Assert.False(dal.Exists("洗发"));
            Assert.True(dal.Delete(item.ID));
            Assert.False(dal.Exists(item.ID));
        }

        /// <summary>Sale lines are read back and changed; the card number and guide number change, and lines go, by sale number.</summary>
        [Fact]
        public void SaleDetailRoundTripAndByNumJobs()
        {
            var dal = new MRMFDAL.SaleDetail();
            // Two lines belong to sale XS1 and one to XS2, for the by-number jobs below.
            Assert.Equal(1, dal.Add(new MRMFMDL.SaleDetail { SaleNum = "XS1", DetailNum = "1", ItemsCode = "S1", ItemsName = "洗发", SalePrice = 30m, SaleAmount = 2m, ShouldMoney = 60m, CardNum = "C1", SfDeduct = 6m, IsZhiDingSf = 1 }));
            dal.Add(new MRMFMDL.SaleDetail { SaleNum = "XS1", DetailNum = "2", ItemsCode = "G1", ItemsName = "护发素" });
            dal.Add(new MRMFMDL.SaleDetail { SaleNum = "XS2", DetailNum = "3", ItemsCode = "G1", ItemsName = "护发素" });
            // The settlement columns are set directly, with the date passed as a ? parameter, so
            // that Update can be shown to leave them alone.
            DbHelperSQL.ExecuteSql("update SaleDetail set IsHeS=1, HeSYuanG='001', HeSDate=? where DetailNum='1'", DateTime.Today);
            MRMFMDL.SaleDetail d = dal.GetModel(IdOf(dal.GetList(1, "SaleNum='XS1'", "DetailNum")));
            Assert.Equal(("1", 60m, 0m, 6m, 1), (d.DetailNum, d.ShouldMoney, d.TotalDeduct, d.SfDeduct, d.IsZhiDingSf));
            d.ItemsRebate = 9m; d.ShouldMoney = 54m;
            Assert.True(dal.Update(d));
            Assert.Equal((54m, 9m), (dal.GetModel(d.ID).ShouldMoney, dal.GetModel(d.ID).ItemsRebate));
            // The settlement of the line stays.
            Assert.Equal(((int?)1, "001", (DateTime?)DateTime.Today), (dal.GetModel(d.ID).IsHeS, dal.GetModel(d.ID).HeSYuanG, dal.GetModel(d.ID).HeSDate));
            // This overload replaces card number C1 with C2 on the lines that carry it.
            Assert.True(dal.Update("C1", "C2"));
            Assert.Equal("C2", dal.GetModel(d.ID).CardNum);

            // Both XS1 lines receive guide number SG9, hence 2 rows.
            Assert.True(dal.UpdateByNum("XS1", "SG9"));
            Assert.Equal(2, dal.GetList("SgNum='SG9'").Tables[0].Rows.Count);
            // The padded " XS1 " still removes both XS1 lines, leaving only XS2.
            Assert.True(dal.DeleteByNum(" XS1 "));
            DataTable left = dal.GetList("").Tables[0];
            Assert.Equal(("XS2", 1), (left.Rows[0]["SaleNum"], left.Rows.Count));
            Assert.True(dal.Delete((int)left.Rows[0]["ID"]));
            Assert.Null(dal.GetModel((int)left.Rows[0]["ID"]));
        }

        /// <summary>A service is read back by code and ID and changed; a batch is added; a rename reaches package and member items.</summary>
        [Fact]
        public void ServeInfoRoundTripPiliangAddAndRename()
        {
            var dal = new MRMFDAL.ServeInfo();
            Assert.Equal(1, dal.Add(new MRMFMDL.ServeInfo { ServeSort = "01", ServeCode = "S1", ServeName = "洗发", ServePrice = 30m, SfDeduct = 3m, XzDeduct = 1.5m, Costing = 5m, ServeNote = "温水", CreateTime = Day }));
            // This GetModel overload finds the service by ServeCode.
            MRMFMDL.ServeInfo s = dal.GetModel("S1");
            Assert.Equal((30m, 1.5m, 5m, Day), (s.ServePrice, s.XzDeduct, s.Costing, s.CreateTime));
            s.ServeName = "精洗"; s.ServePrice = 35m;
            Assert.True(dal.Update(s));
            // Update keeps ServeSort and ServeNote while changing the name and price.
            Assert.Equal(("精洗", 35m, "01", "温水"), (dal.GetModel(s.ID).ServeName, dal.GetModel(s.ID).ServePrice, dal.GetModel(s.ID).ServeSort, dal.GetModel(s.ID).ServeNote));

            // PiliangAdd inserts the whole list and returns true.
            Assert.True(dal.PiliangAdd(new List<MRMFMDL.ServeInfo>
            {
                new MRMFMDL.ServeInfo { ServeCode = "S2", ServeName = "剪发", ServePrice = 20m },
                new MRMFMDL.ServeInfo { ServeCode = "S3", ServeName = "烫发", ServePrice = 100m },
            }));
            DataTable t = dal.GetList(0, "ServeCode<>'S1'", "ServeCode").Tables[0];
            Assert.Equal(("S2", 20m, "S3", 100m), (t.Rows[0]["ServeCode"], t.Rows[0]["ServePrice"], t.Rows[1]["ServeCode"], t.Rows[1]["ServePrice"]));

            // An S1 package item and an S1 member item are set up to receive the rename.
            new MRMFDAL.PackageItems().Add(new MRMFMDL.PackageItems { PackageNum = 1, ItemsCode = "S1", ItemsName = "洗发" });
            new MRMFDAL.VipTcSub().Add(new MRMFMDL.VipTcSub { VipCode = "V1", ItemsCode = "S1", ItemsName = "洗发" });
            // Arguments are the new name, then the service code; both tables' ItemsName become 精洗.
            Assert.True(dal.UpdatePackageSubGoodsName("精洗", "S1"));
            Assert.Equal(("精洗", "精洗"), (Value("select ItemsName from PackageItems"), Value("select ItemsName from VipTcSub")));

            // DeleteList takes IDs joined by commas.
            Assert.True(dal.DeleteList(t.Rows[0]["ID"] + "," + t.Rows[1]["ID"]));
            Assert.True(dal.Delete(s.ID));
            Assert.Empty(dal.GetList("").Tables[0].Rows);
        }

        /// <summary>An exchange lowers the member's card points, or the stored-value card's JiFen; the plain Add only records it.</summary>
        [Fact]
        public void VipDuiHuanJiFenLowersTheMembersPoints()
        {
            // The member starts with card points 100 and stored-value JiFen 50.
            DbHelperSQL.ExecuteSql("insert into VipInfo (CardNum, CardIntegral, JiFen) values ('C1', 100, 50)");
            var dal = new MRMFDAL.VipDuiHuanJiFen();
            var m = new MRMFMDL.VipDuiHuanJiFen { KaHao = "C1", DuiHuanQianJF = "100", JiFen = "30", DuiHuanHouJF = "70", XiangMu = "毛巾", DuiHuanTime = Day };
            // Returns 2, the exchange record plus the member update; the points passed in (70 =
            // 100 − 30, worked out by the caller) are written to CardIntegral, and JiFen stays 50.
            Assert.Equal(2, dal.Add(m, "C1", "70"));
            Assert.Equal(("70", "50"), (Value("select CardIntegral from VipInfo"), Value("select JiFen from VipInfo")));
            // With 储折卡 as the fourth argument, the value goes to JiFen (40) instead, and
            // CardIntegral stays 70.
            Assert.Equal(2, dal.Add(m, "C1", "40", "储折卡"));
            Assert.Equal(("70", "40"), (Value("select CardIntegral from VipInfo"), Value("select JiFen from VipInfo")));
            // The plain Add records the exchange only, returning 1 and leaving both point columns
            // as they were.
            Assert.Equal(1, dal.Add(m));
            Assert.Equal(("70", "40"), (Value("select CardIntegral from VipInfo"), Value("select JiFen from VipInfo")));

            DataTable t = dal.GetList("KaHao='C1'").Tables[0];
            // Three records, one for each Add, whichever overload was used.
            Assert.Equal(3, t.Rows.Count);
            // JiFen is kept as text, "30", and DuiHuanTime round-trips including its seconds.
            Assert.Equal(("毛巾", "30", Day), (t.Rows[0]["XiangMu"], t.Rows[0]["JiFen"], Convert.ToDateTime(t.Rows[0]["DuiHuanTime"])));
        }

        /// <summary>A member's package item is read back, its times lowered by UpdateTimes, changed and removed.</summary>
        [Fact]
        public void VipTcSubRoundTripAndUpdateTimesSubtracts()
        {
            var dal = new MRMFDAL.VipTcSub();
            DateTime valid = new DateTime(2024, 12, 31);
            Assert.Equal(1, dal.Add(new MRMFMDL.VipTcSub { VipCode = "V1", PackageNum = 3, ItemsCode = "S1", ItemsName = "洗发", Times = 5, ValidTime = valid }));
            // GetModels4DataBack2 returns the member's items as models; Single requires exactly
            // one.
            MRMFMDL.VipTcSub sub = Assert.Single(dal.GetModels4DataBack2("V1"));
            Assert.Equal((3, 5, valid, "S1"), (sub.PackageNum, sub.Times, sub.ValidTime, sub.ItemsCode));
            // UpdateTimes subtracts from the stored count, 5 − 2 = 3, and returns the rows
            // affected.
            Assert.Equal(1, dal.UpdateTimes(sub.ID, 2));
            Assert.Equal(3, dal.GetModel(sub.ID).Times);

            sub.Times = 10; sub.ItemsNote = "赠送";
            Assert.True(dal.Update(sub));
            Assert.Equal(("赠送", 10, valid), (dal.GetModel(sub.ID).ItemsNote, dal.GetModel(sub.ID).Times, dal.GetModel(sub.ID).ValidTime));
            Assert.Equal(sub.ID, IdOf(dal.GetList(1, "VipCode='V1'", "ID")));
            Assert.True(dal.Delete(sub.ID));
            // With no rows left, GetModels4DataBack returns null rather than an empty list.
            Assert.Null(dal.GetModels4DataBack());
        }
    }
}
