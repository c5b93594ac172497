/*
 * Exercises the DbHelperSQL helper and the MRMFDAL data classes on the database it reaches. Each
 * test writes rows through the helper or a DAL object, then reads them back through query, scalar
 * or existence calls. Counts, sums and generated numbers are asserted as absolute values, so the
 * tests expect the tables they use to start empty. One theory runs under two cultures, so that
 * date literals built from DateTime text are checked under each.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Threading;
using MRMFDB;
using Xunit;

namespace Tests
{
    /// <summary>The database helper's meanings and the Jet SQL that the stand-in runs.</summary>
    public class DatabaseTests : TestDb
    {
        [Theory]
        [InlineData("zh-CN")]
        [InlineData("")]
        public void DiscountCardAddedIsReadBackAndFoundByDateRange(string culture)
        {
            // Setting the culture on the current thread changes how the unformatted DateTime
            // concatenations and ToShortDateString below render. The Jet # date literals are
            // therefore tried under zh-CN and under the invariant culture, which is what the empty
            // name gives.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            var dal = new MRMFDAL.DiscountCard();
            DateTime now = new DateTime(2024, 5, 1, 13, 5, 9);
            // The returned value is asserted to be 1. The new row's ID is then looked up by
            // CardName, because GetModel needs it.
            Assert.Equal(1, dal.Add(new MRMFMDL.DiscountCard { CardName = "金卡", CreateMoney = 200.5m, GoodsRebate = 9, ServeRebate = 8, CreateTime = now, TiCjsfs = 0 }));
            int id = (int)dal.GetList("CardName='金卡'").Tables[0].Rows[0]["ID"];

            MRMFMDL.DiscountCard card = dal.GetModel(id);
            // Both the decimal fraction 200.5 and the full time of day with seconds must survive
            // the round trip through the table.
            Assert.Equal(200.5m, card.CreateMoney);
            Assert.Equal(now, card.CreateTime);
            // The explicit yyyy-MM-dd format does not depend on culture, so the range is
            // 2024-05-01 00:00:00 to 23:59:59 and holds the 13:05:09 row.
            Assert.Equal(1, dal.GetList("CreateTime between #" + now.ToString("yyyy-MM-dd") + " 00:00:00# and #" + now.ToString("yyyy-MM-dd") + " 23:59:59#").Tables[0].Rows.Count);
            // These bounds use the culture's default DateTime text and short date: 12:05:09 on the
            // day up to the start of 2024-05-02. The row at 13:05:09 falls inside.
            Assert.Equal(1, dal.GetList("CreateTime between #" + now.AddHours(-1) + "# and #" + now.AddDays(1).ToShortDateString() + "#").Tables[0].Rows.Count);
            // In the format yyyy-MM-1 the trailing 1 is copied literally, giving 2024-06-1. The
            // range therefore runs from June 1 to 2024-07-01 13:05:09, and the May row lies
            // outside it.
            Assert.Equal(0, dal.GetList("CreateTime between #" + now.AddMonths(1).ToString("yyyy-MM-1") + " 00:00:00# and #" + now.AddMonths(2) + "#").Tables[0].Rows.Count);
        }

        [Fact]
        public void HelperAnswersAsCallersExpect()
        {
            // On empty tables the helpers answer with fixed values. GetValue turns a null sum into
            // "0", GetSingle gives null when no row is found, and Exists is false when count(1) is
            // 0.
            Assert.Equal(0, DbHelperSQL.Query("select * from KuaiJieDuanXin").Tables[0].Rows.Count);
            Assert.Equal("0", DbHelperSQL.GetValue("select sum(Fumoney) from FukuaiWay"));
            Assert.Null(DbHelperSQL.GetSingle("select Fumoney from FukuaiWay"));
            Assert.False(DbHelperSQL.Exists("select count(1) from FukuaiWay"));

            // One value is given as the quoted '0.1' and one as the bare number 0.2, so the
            // numeric column must accept both. Their sum, 0.3, comes back from GetValue as text.
            Assert.Equal(1, DbHelperSQL.ExecuteSql("insert into FukuaiWay (Fumoney, Way) values ('0.1', '微信')"));
            Assert.Equal(1, DbHelperSQL.ExecuteSql("insert into FukuaiWay (Fumoney, Way) values (0.2, '微信')"));
            Assert.Equal("0.3", DbHelperSQL.GetValue("select sum(Fumoney) from FukuaiWay"));
            Assert.True(DbHelperSQL.Exists("select count(1) from FukuaiWay where Way='微信'"));
            // ExecuteSql returns the affected row count, here both inserted rows. A statement on
            // an unknown table throws rather than returning a count.
            Assert.Equal(2, DbHelperSQL.ExecuteSql("update FukuaiWay set Way='银联'"));
            Assert.ThrowsAny<Exception>(() => DbHelperSQL.ExecuteSql("update NoSuchTable set a=1"));

            // GetMaxNum builds the next number after a prefix: TH1 when there are no rows, and
            // TH11 once TH9 and TH10 exist. This shows the numeric tail is compared as a number;
            // as text, TH9 would rank highest. Without a prefix the result is a bare 1.
            Assert.Equal("TH1", DbHelperSQL.GetMaxNum("CancelNum", "BuyCancel", "TH"));
            DbHelperSQL.ExecuteSql("insert into BuyCancel (CancelNum) values ('TH9')");
            DbHelperSQL.ExecuteSql("insert into BuyCancel (CancelNum) values ('TH10')");
            Assert.Equal("TH11", DbHelperSQL.GetMaxNum("CancelNum", "BuyCancel", "TH"));
            Assert.Equal("1", DbHelperSQL.GetMaxNum("DetailNum", "SaleDetail"));

            Assert.Equal(0, DbHelperSQL.p_dataIsNull("select * from Login"));
            // The date is written as short-date text in the current culture, and must parse back
            // to today under that same culture.
            DbHelperSQL.p_exen("insert into Login(LoginDate)values('" + DateTime.Now.ToShortDateString() + "')");
            Assert.Equal(DateTime.Today, DateTime.Parse(DbHelperSQL.p_fieldvalue("select LoginDate from  Login", "Login", "LoginDate").ToString()));
        }

        [Fact]
        public void TransactionsCommitWholeOrNothing()
        {
            // The three-entry list yields 2, so the blank entry adds nothing to the result. When
            // one statement fails, the batch returns 0 and its delete does not take effect, which
            // leaves the single row from the first batch. An empty list also returns 0.
            Assert.Equal(2, DbHelperSQL.ExecuteOleDbTran(new List<string> { "insert into KuaiJieDuanXin (XuHao,DuanXinContent) values (0,'a')", " ", "update KuaiJieDuanXin set XuHao=1" }));
            Assert.Equal(0, DbHelperSQL.ExecuteOleDbTran(new List<string> { "delete from KuaiJieDuanXin", "update NoSuchTable set a=1" }));
            Assert.Equal(1, DbHelperSQL.Query("select * from KuaiJieDuanXin").Tables[0].Rows.Count);
            Assert.Equal(0, DbHelperSQL.ExecuteOleDbTran(new List<string>()));

            var package = new MRMFMDL.PackageCard { CardName = "套餐", TiCjsfs = 0, PackageItemss = new List<MRMFMDL.PackageItems>
            {
                new MRMFMDL.PackageItems { ItemsCode = "S1", ItemsName = "洗发", UseTimes = 5, ValidTime = 30, ItemsNote = "服务开单" },
                new MRMFMDL.PackageItems { ItemsCode = "G1", ItemsName = "护发素", UseTimes = 1, ValidTime = 30, ItemsNote = "商品销售" },
            } };
            // Add stores the card and both items, and returns the new card's ID. The item rows are
            // then found through PackageNum.
            int id = new MRMFDAL.PackageCard().Add(package);
            Assert.True(id > 0);
            DataTable items = new MRMFDAL.PackageItems().GetCustomList("PackageNum=" + id).Tables[0];
            Assert.Equal(2, items.Rows.Count);
            // GetCustomList adds a display column that joins ItemsNote, ItemsName, UseTimes with 次
            // and ValidTime with 天, separated by slashes. The first item gives 服务开单/洗发/5次/30天.
            Assert.Equal("服务开单/洗发/5次/30天", items.Rows[0]["display"]);
        }

        [Fact]
        public void JetConstructsRunOnTheStandIn()
        {
            // VipBirth is stored as text, so right(VipBirth,5) yields 05-01. Only the first member
            // also has an 11-character mobile number.
            DbHelperSQL.ExecuteSql("insert into VipInfo (VipName, VipBirth, VipMobile) values ('张三', '1990-05-01', '13800000000')");
            DbHelperSQL.ExecuteSql("insert into VipInfo (VipName, VipBirth, VipMobile) values ('李四', '1985-12-14', '139')");
            // The doubled spaces around top 1 must be accepted as well.
            DataTable t = DbHelperSQL.Query("select  top 1  VipName from VipInfo where right(VipBirth,5)='05-01' and len(VipMobile)=11 order by VipName").Tables[0];
            Assert.Equal("张三", t.Rows[0][0]);
            // GetSingle returns the stored text as it is, not a parsed date.
            Assert.Equal("1990-05-01", DbHelperSQL.GetSingle("select VipBirth from VipInfo where VipName='张三'"));
            Assert.Equal(1, DbHelperSQL.Query("select top 1 * from VipInfo order by VipName").Tables[0].Rows.Count);
            // Jet's delete * form must run and report both rows.
            Assert.Equal(2, DbHelperSQL.ExecuteSql("delete * from VipInfo"));
        }
    }
}
