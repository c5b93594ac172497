/*
 * Upgrades an existing database's schema and seed data when the form's single button is clicked.
 * The click handler runs a fixed list of SQL statements one after another through
 * DbHelperSQL.ExecuteSql, each in its own try with an empty catch, so a failing statement is
 * skipped and the next still runs. Column additions and table creations come first, then the
 * updates that fill the new columns, so the fills find their columns in place. Because failures
 * are ignored, the same sequence can be run again on a database that was already upgraded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MRMFDB;
using System.Linq;

namespace Update
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            // Builds the button and hooks its Click event to button1_Click, which is the only path
            // into the upgrade steps.
            InitializeComponent();
        }

        /// <summary>
        /// Runs every upgrade step in order on the UI thread, so the form stays busy until the last
        /// statement finishes. Only the ShopInfo query is outside a try; if it throws, the
        /// remaining steps and the success message are skipped.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Adding a column that already exists makes the statement fail; the empty catch turns
            // that into a no-op, which lets the button be pressed again on a database that already
            // has these columns.
            string strSql = "alter table DiscountCard add TiCjsfs int";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            // The same TiCjsfs int column goes onto each card table in turn: DiscountCard,
            // GrantCard, IntegralCard and PackageCard here, and TimesCard further down.
            strSql = "alter table GrantCard add TiCjsfs int";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "alter table IntegralCard add TiCjsfs int";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "alter table PackageCard add TiCjsfs int";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            // SaleDetail gets IsHeS, HeSYuanG and HeSDate as three separate statements, so one
            // failing does not stop the other two.
            strSql = "alter table SaleDetail add IsHeS int";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "alter table SaleDetail add HeSYuanG varchar(200)";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "alter table SaleDetail add HeSDate DateTime";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "alter table TimesCard add TiCjsfs int";

            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            // VipInfo gains seven columns over the next statements; TiXFS, TiXTS and QianK are
            // filled in further down, after all additions have been attempted.
            strSql = "alter table VipInfo add QiYyxq int";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "alter table VipInfo add Daoqsj DateTime";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "alter table VipInfo add QianK Float";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }

            strSql = "alter table VipInfo add ZhuanS varchar(200)";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "alter table VipInfo add YuJLaiD DateTime";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "alter table VipInfo add BeiZ varchar(200)";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "alter table VipInfo add TiXFS Int";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "alter table VipInfo add TiXTS Int";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            // ID has no automatic numbering, so any insert into LaiDSet must supply it; if the
            // table already exists, the create fails and the existing table and its rows stay as
            // they are.
            strSql = "Create TABLE LaiDSet (ID int not null primary key, TiXFS Int not null, TiXTS Int)";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            // LaiDTX has no key, so the schema accepts several rows with the same CardNum.
            strSql = "Create TABLE LaiDTX (CardNum varchar(200), YuJLaiD DateTime, BeiZ varchar(200))";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            // Unlike LaiDSet, DeductLog's ID is declared AUTOINCREMENT, so inserts can leave it
            // out.
            strSql = "Create TABLE DeductLog (ID AUTOINCREMENT primary key, DetailID int, HeSLX int,HeSJinE varchar(200),TiC varchar(200),HeSDate DateTime,HeSR varchar(200))";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            // The six columns added to GuaDanDetail here are added again with the same names and
            // types to SaleDetail below.
            strSql = "alter table GuaDanDetail add XzCode varchar(200)";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "alter table GuaDanDetail add XzName varchar(200)";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "alter table GuaDanDetail add zdsf int";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "alter table GuaDanDetail add zdzl int";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "alter table GuaDanDetail add zdxz int";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "alter table GuaDanDetail add XzDeduct Float";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "alter table SaleDetail add XzCode varchar(200)";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "alter table SaleDetail add XzName varchar(200)";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "alter table SaleDetail add zdsf int";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "alter table SaleDetail add zdzl int";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "alter table SaleDetail add zdxz int";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "alter table SaleDetail add XzDeduct Float";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            // GoodsInfo and ServeInfo each get only XzDeduct, which is set to 0 further down.
            strSql = "alter table GoodsInfo add XzDeduct Float";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "alter table ServeInfo add XzDeduct Float";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            // These fills have no where clause, so every row is set to 0, including rows that
            // already held a value from an earlier run.
            strSql = "Update DiscountCard set TiCjsfs=0";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "Update GrantCard set TiCjsfs=0";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "Update IntegralCard set TiCjsfs=0";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "Update PackageCard set TiCjsfs=0";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            // Comes after the column additions so XzDeduct exists; if the column could not be
            // added, this update fails too and is skipped.
            strSql = "Update GoodsInfo set XzDeduct=0";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "Update ServeInfo set XzDeduct=0";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            // Reads the whole ShopInfo table and takes the first result set of the query.
            DataTable dt = DbHelperSQL.Query("select * from ShopInfo").Tables[0];
            // Remark is adjusted only when there is exactly one shop row; zero or several rows
            // leave it untouched.
            if (dt.Rows.Count == 1)
            {
                // Split on '|' counts segments: 'a|b' gives 2, so '|0' is appended to make 'a|b|0'
                // with 3 and later runs leave it alone. A one-segment Remark such as 'a' becomes
                // 'a|0', which still has 2, so another run appends again.
                if (!(dt.Rows[0]["Remark"].ToString().Split('|').Count() == 3))
                {
                    // The append is done in SQL on the stored value and has no where clause; with
                    // the single row checked above, that row is the one changed.
                    strSql = "update ShopInfo set Remark=Remark+'|0'";
                    try
                    {
                        DbHelperSQL.ExecuteSql(strSql);
                    }
                    catch
                    {

                    }
                }
            }
            // Members without reminder settings get TiXFS=1 and TiXTS=30, and values already
            // stored are kept when the upgrade is run again.
            strSql = "update VipInfo set TiXFS=1,TiXTS=30 where TiXFS is null";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            // Only nulls are replaced, so a QianK value already stored is kept on rerun.
            strSql = "update VipInfo set QianK=0 where QianK is null";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            // Adds two entries to the permission string of the employee with code '001' only. The
            // text is appended without checking whether it is already present, so each run adds it
            // once more.
            strSql = "update Empinfo set EmpLimits=EmpLimits+'备份设置/提成核算/' where EmpCode='001'";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            // Clears the quick SMS table before the inserts; when this delete succeeds, the next
            // three statements leave exactly three rows numbered 0, 1 and 2, however many runs
            // came before.
            strSql = "delete from KuaiJieDuanXin";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            // XuHao 0 to 2 numbers the preset messages; each insert stands alone, so one failing
            // does not block the others.
            strSql = "insert into KuaiJieDuanXin (XuHao,DuanXinContent) values (0,'生日当天来店消费有惊喜！')";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "insert into KuaiJieDuanXin (XuHao,DuanXinContent) values (1,'女士/先生，今天是您的生日，祝您生日快乐！')";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            strSql = "insert into KuaiJieDuanXin (XuHao,DuanXinContent) values (2,'您已预约*月*日来店，我们在店恭候您的光临！')";
            try
            {
                DbHelperSQL.ExecuteSql(strSql);
            }
            catch
            {

            }
            // Shown after every step has been attempted, whether or not individual statements
            // succeeded, since their failures were caught without any report.
            MessageBox.Show("数据库升级成功！");
        }
    }
}
