/*
 * Takes a new test database back to an older schema by dropping its triggers, views, the listed
 * columns and three tables, then clicks the upgrade form's button twice and checks that each run
 * shows only its success message. It then queries every restored column and table and checks that
 * rows seeded before the upgrade got the values the upgrade fills in.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using JetSqlite;
using MRMFDB;
using Xunit;

namespace Tests
{
    public class UpdateTests : TestDb
    {
        /// <summary>
        /// Space-separated Table.Column pairs, used both to drop columns and to query them
        /// afterwards, so a column the upgrade adds belongs here too.
        /// </summary>
        const string Added = "DiscountCard.TiCjsfs GrantCard.TiCjsfs IntegralCard.TiCjsfs PackageCard.TiCjsfs SaleDetail.IsHeS SaleDetail.HeSYuanG SaleDetail.HeSDate TimesCard.TiCjsfs VipInfo.QiYyxq VipInfo.Daoqsj VipInfo.QianK VipInfo.ZhuanS VipInfo.YuJLaiD VipInfo.BeiZ VipInfo.TiXFS VipInfo.TiXTS GuaDanDetail.XzCode GuaDanDetail.XzName GuaDanDetail.zdsf GuaDanDetail.zdzl GuaDanDetail.zdxz GuaDanDetail.XzDeduct SaleDetail.XzCode SaleDetail.XzName SaleDetail.zdsf SaleDetail.zdzl SaleDetail.zdxz SaleDetail.XzDeduct GoodsInfo.XzDeduct ServeInfo.XzDeduct";

        /// <summary>升级 on a database of the earlier version, then once more on the upgraded one.</summary>
        [Fact]
        public void UpgradeAddsColumnsAndTablesAndRunsTwice()
        {
            DbHelperSQL.ExecuteSql("insert into ShopInfo (Remark) values ('a|b')");
            DbHelperSQL.ExecuteSql("insert into VipInfo (VipName) values ('张三')");
            DbHelperSQL.ExecuteSql("update EmpInfo set EmpLimits='会员办卡/' where EmpCode='001'");
            using (var conn = JetEngine.Open(DbHelperSQL.DbFile))
            {
                // Triggers and views are dropped first because SQLite refuses to drop a column
                // that a trigger or view still uses; the Replace turns "VipInfo.QianK" into "alter
                // table VipInfo drop column QianK".
                var drop = DbHelperSQL.Query("select type, name from sqlite_master where type in ('trigger','view')").Tables[0].Rows.Cast<DataRow>()
                    .Select(r => "drop " + r[0] + " " + r[1])
                    .Concat(Added.Split(' ').Select(c => "alter table " + c.Replace(".", " drop column ")))
                    .Concat(new[] { "drop table LaiDSet", "drop table LaiDTX", "drop table DeductLog" });
                foreach (string sql in drop)
                {
                    JetEngine.Command(conn, sql).ExecuteNonQuery();
                }
            }
            // Confirms the downgrade took effect before the upgrade runs.
            Assert.ThrowsAny<System.Exception>(() => DbHelperSQL.Query("select QianK from VipInfo"));

            // The second pass runs the upgrade on an already upgraded database and still expects
            // success alone.
            for (int run = 0; run < 2; run++)
            {
                var form = new Update.Form1();
                form.Show();
                // Ui.Run records each message box's text and answers it with OK, so any error box
                // also shows up in Messages and fails the check below.
                Ui.Run(() => ((Button)form.Controls["button1"]).PerformClick());
                form.Close();
                Assert.Equal(new[] { "数据库升级成功！" }, Ui.Messages);
            }

            foreach (string column in Added.Split(' '))
            {
                DbHelperSQL.Query("select " + column.Split('.')[1] + " from " + column.Split('.')[0]);
            }
            // The date is written as text without leading zeros and must read back as a DateTime.
            DbHelperSQL.ExecuteSql("insert into DeductLog (DetailID, HeSDate) values (1, '2024/5/1 13:05:09')");
            Assert.Equal("2024-05-01 13:05:09", ((System.DateTime)DbHelperSQL.GetSingle("select HeSDate from DeductLog where ID=1")).ToString("yyyy-MM-dd HH:mm:ss"));
            DbHelperSQL.Query("select ID, TiXFS, TiXTS from LaiDSet union all select 0, 0, 0 from LaiDTX where CardNum is null");
            // These values exist only because the upgrade filled in rows inserted before it ran.
            Assert.Equal("a|b|0", DbHelperSQL.GetSingle("select Remark from ShopInfo"));
            Assert.Equal("0", DbHelperSQL.GetValue("select QianK from VipInfo"));
            Assert.Equal("30", DbHelperSQL.GetValue("select TiXTS from VipInfo"));
            Assert.StartsWith("会员办卡/备份设置/提成核算/", (string)DbHelperSQL.GetSingle("select EmpLimits from EmpInfo where EmpCode='001'"));
            DataTable templates = DbHelperSQL.Query("select XuHao, DuanXinContent from KuaiJieDuanXin order by XuHao").Tables[0];
            Assert.Equal(new[] { "生日当天来店消费有惊喜！", "女士/先生，今天是您的生日，祝您生日快乐！", "您已预约*月*日来店，我们在店恭候您的光临！" },
                templates.Rows.Cast<DataRow>().Select(r => (string)r["DuanXinContent"]));
        }
    }
}
