using System;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Wangluoset;
using Wangluoset.Webvip;
using Xunit;

namespace Tests
{
    /// <summary>The network settings and the head office's client, against the stand-in stubs/HeadOffice (started by test.sh).</summary>
    public class NetworkTests : TestDb
    {
        static readonly string Url = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("HEADOFFICE_PORT") ?? "8091") + "/Webvip.asmx";
        readonly string Code = Guid.NewGuid().ToString("N");

        [Fact]
        public void SettingsFormSavesNetworkEditionAndAddress()
        {
            var form = new FrmWangluoset();
            form.Show();
            Assert.False(((CheckBox)form.Controls["chkWangluoban"]).Checked);
            ((CheckBox)form.Controls["chkWangluoban"]).Checked = true;
            form.Controls["txtUrl"].Text = Url;
            Ui.Run(() => ((Button)form.Controls["btnSave"]).PerformClick());
            Assert.Equal(new[] { "保存成功，重新启动主程序后生效！" }, Ui.Messages);
            Assert.True(WangluoSet.IsWangluoban);
            Assert.Equal(Url, WangluoSet.Url);
        }

        [Fact]
        public void StockUploadIsKeptByTheHeadOffice()
        {
            WangluoSet.Save(true, Url);
            string msg;
            using (var ws = new WebvipService())
            {
                Assert.True(ws.Shangchuankucun(new[] { new GoodStock { Dianma = "D01", GoodCode = Code, GoodsAmount = 5, SalePrice = 12.5m } }, out msg));
            }
            string json = new WebClient { Encoding = Encoding.UTF8 }.DownloadString(Url);
            Assert.Contains("\"GoodCode\": \"" + Code + "\",\n   \"GoodsAmount\": \"5\"", json);
        }

        [Fact]
        public void MemberKnownOnlyToTheHeadOfficeIsFoundByCardAndName()
        {
            WangluoSet.Save(true, Url);
            string msg;
            using (var ws = new WebvipService())
            {
                Assert.True(ws.UpdateVip(new VipInfo { CardNum = Code, VipName = "李" + Code, CardMoney = 200m }, out msg));
                Assert.Equal(200m, ws.Selvipbykahao(Code, 0).CardMoney);
                Assert.Equal(Code, Assert.Single(ws.Selkahao("李" + Code)).CardNum);
                Assert.Null(ws.Selvipbykahao("x" + Code, 0));
            }
        }
    }
}
