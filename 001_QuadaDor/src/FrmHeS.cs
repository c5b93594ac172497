/*
 * Lets a user split one sale's master and assistant commissions between employees and save that
 * split once. On load it reads the sale by its ID, shows its fields in labels, and splits each
 * commission equally among the people stored on the sale. It keeps a working list and an untouched
 * copy for each role. The add and delete buttons edit the working lists and rebuild the rows of
 * text boxes drawn from them. Saving reads the edited amounts back by text box name, posts each
 * employee's change against the loaded share to that day's commission record, and then updates the
 * sale with the new totals, people and reconciled flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace QuadaDor
{
    public partial class FrmHeS : Form
    {
        /// <summary>
        /// Key of the sale being reconciled. It goes unquoted into the load filter and through
        /// Convert.ToInt32 on save, so it must be numeric text.
        /// </summary>
        string ID;
        public FrmHeS(string _ID)
        {
            InitializeComponent();
            this.ID = _ID;
        }
        /// <summary>
        /// Working lists for masters (sf) and assistants (zl), edited by the add and delete buttons
        /// and read on save.
        /// </summary>
        List<sfTic> sftc = new List<sfTic>();
        List<zlTic> zltc = new List<zlTic>();
        /// <summary>
        /// Separate copies of the shares as first loaded. Save changes the amounts in the working
        /// lists into differences, so it needs these untouched values to subtract and to find
        /// people who were removed.
        /// </summary>
        List<sfTic> sftcO = new List<sfTic>();
        List<zlTic> zltcO = new List<zlTic>();
        private void FrmHeS_Load(object sender, EventArgs e)
        {
            DataTable dt = new MRMFDAL.EmpInfo().GetList("").Tables[0];
            cmbYG2.DataSource = dt;
            cmbYG2.DisplayMember = "EmpName";
            cmbYG2.ValueMember = "EmpCode";
            // The assistant box gets the original table and the master box gets a copy. Two combo
            // boxes bound to one DataTable share a binding position, so picking in one would
            // change the other.
            DataTable dtc = dt.Copy();
            cmbYg1.DataSource = dtc;
            cmbYg1.DisplayMember = "EmpName";
            cmbYg1.ValueMember = "EmpCode";
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(" and a.ID={0}", ID);

            DataSet dse = new MRMFDAL.SaleDetail().GetListTC(sb.ToString(), 1);
            // The labels and lists fill only when exactly one sale row matches. Otherwise the form
            // shows bare captions and empty lists, and save would post nothing per employee.
            if (dse.Tables[0].Rows.Count == 1)
            {
                // Values are appended after the designer captions. Save later gets the sale time
                // back by stripping the "消费时间：" caption from lbShiJ, so that caption and this
                // append must stay in step.
                lbDanH.Text += dse.Tables[0].Rows[0]["SaleNum"].ToString();
                lbJinE.Text += dse.Tables[0].Rows[0]["ShouldMoney"].ToString();
                lbKaH.Text += dse.Tables[0].Rows[0]["CardNum"].ToString();
                lbName.Text += dse.Tables[0].Rows[0]["ClientName"].ToString();
                lbPhone.Text += dse.Tables[0].Rows[0]["ClientTel"].ToString();
                lbShiftc.Text += dse.Tables[0].Rows[0]["SfDeduct"].ToString();
                lbShiJ.Text += dse.Tables[0].Rows[0]["CreateTime"].ToString();
                lbShuL.Text += dse.Tables[0].Rows[0]["SaleAmount"].ToString();
                lbXm.Text += dse.Tables[0].Rows[0]["ItemsName"].ToString();
                lbZltc.Text += dse.Tables[0].Rows[0]["ZlDeduct"].ToString();

                // The people fields are lists ending in '/', such as "E01/E02/". Splitting gives
                // "E01", "E02" and an empty last item.
                List<string> prbh = dse.Tables[0].Rows[0]["AppointPerson"].ToString().Split('/').ToList();
                List<string> prName = dse.Tables[0].Rows[0]["AppointName"].ToString().Split('/').ToList();
                List<string> zlbh = dse.Tables[0].Rows[0]["ZlSer"].ToString().Split('/').ToList();
                List<string> zlName = dse.Tables[0].Rows[0]["ZlSerName"].ToString().Split('/').ToList();
                // Drops the empty item left by the trailing '/'. An empty field splits to one
                // empty item, so the list becomes empty and its loop does not run, which also
                // avoids dividing by zero. The name lists are not trimmed; they are only read at
                // indexes below the code count.
                prbh.RemoveAt(prbh.Count - 1);
                zlbh.RemoveAt(zlbh.Count - 1);
                for (int i = 0; i < prbh.Count; i++)
                {
                    // Each master gets an equal share. For example, SfDeduct 100 with 3 people
                    // gives 33.333… each, kept at full decimal precision.
                    decimal jine = Convert.ToDecimal(dse.Tables[0].Rows[0]["SfDeduct"].ToString()) / prbh.Count;
                    sftc.Add(new sfTic
                    {
                        bh = prbh[i],
                        name = prName[i],
                        tcjine = jine
                    });
                    sftcO.Add(new sfTic
                    {
                        bh = prbh[i],
                        name = prName[i],
                        tcjine = jine
                    });
                    // Draws row i from the entry just added, so the row index matches the list
                    // index.
                    CreateSf(i);
                }
                for (int i = 0; i < zlbh.Count; i++)
                {
                    // Assistants are split the same way as masters.
                    decimal jine = Convert.ToDecimal(dse.Tables[0].Rows[0]["ZlDeduct"].ToString()) / zlbh.Count;
                    zltc.Add(new zlTic
                    {
                        bh = zlbh[i],
                        name = zlName[i],
                        tcjine = jine
                    });
                    zltcO.Add(new zlTic
                    {
                        bh = zlbh[i],
                        name = zlName[i],
                        tcjine = jine
                    });
                    CreateZl(i);
                }
            }
        }
        /// <summary>
        /// Adds one row of text box, name label and delete button at y = 30 + 33 × index. The text
        /// box is named "sf" plus the employee code, which save uses to find the entry again. The
        /// button's Tag holds the same key for deletion. The amount is shown unformatted.
        /// </summary>
        private void CreateSf(int index)
        {
            TextBox tb = new TextBox();
            tb.Size = new System.Drawing.Size(83, 21);
            tb.Text = sftc[index].tcjine.ToString();
            tb.Name = "sf" + sftc[index].bh;
            tb.Location = new Point(75, 30 + 33 * index);
            gbShiftc.Controls.Add(tb);

            Label lb = new Label();
            lb.Text = sftc[index].name;
            lb.Location = new Point(32, 30 + 33 * index);
            gbShiftc.Controls.Add(lb);

            Button bt = new Button();
            bt.Text = "删除";
            bt.Tag = "sf" + sftc[index].bh;
            bt.Click += btnDel_Click;
            bt.Location = new System.Drawing.Point(165, 30 + 33 * index);
            bt.Size = new System.Drawing.Size(39, 23);
            gbShiftc.Controls.Add(bt);
        }
        /// <summary>
        /// Same as CreateSf but for assistants with the "zl" prefix. The amount is shown with "f",
        /// two decimals, so 33.333… appears as 33.33, and save reads back that rounded text.
        /// </summary>
        private void CreateZl(int index)
        {
            TextBox tb = new TextBox();
            tb.Size = new System.Drawing.Size(83, 21);
            tb.Text = zltc[index].tcjine.ToString("f");
            tb.Name = "zl" + zltc[index].bh;
            tb.Location = new Point(63, 30 + 33 * index);
            gbzltc.Controls.Add(tb);

            Label lb = new Label();
            lb.Text = zltc[index].name;
            lb.Location = new Point(20, 30 + 33 * index);
            gbzltc.Controls.Add(lb);

            Button bt = new Button();
            bt.Text = "删除";
            bt.Tag = "zl" + zltc[index].bh;
            bt.Click += btnDel_Click;
            bt.Location = new System.Drawing.Point(153, 30 + 33 * index);
            bt.Size = new System.Drawing.Size(39, 23);
            gbzltc.Controls.Add(bt);
        }
        private void btnAddSf_Click(object sender, EventArgs e)
        {
            // An employee already in the list is ignored, so each code appears at most once per
            // role. This uses the combo box's current selection.
            if (sftc.Exists(x => x.bh == cmbYg1.SelectedValue.ToString())) return;
            sfTic ss = new sfTic();
            ss.bh = cmbYg1.SelectedValue.ToString();
            ss.name = cmbYg1.Text;
            // A newly added person starts at 0. They have no loaded share, so on save their whole
            // entered amount is posted as the change.
            ss.tcjine = 0;
            sftc.Add(ss);
            CreateSf(sftc.Count - 1);
        }

        private void btnAddZl_Click(object sender, EventArgs e)
        {
            if (zltc.Exists(x => x.bh == cmbYG2.SelectedValue.ToString())) return;
            zlTic ss = new zlTic();
            ss.bh = cmbYG2.SelectedValue.ToString();
            ss.name = cmbYG2.Text;
            ss.tcjine = 0;
            zltc.Add(ss);
            CreateZl(zltc.Count - 1);
        }
        private void btnDel_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // The Tag prefix chosen in CreateSf/CreateZl tells which list and group box the button
            // belongs to.
            if (btn.Tag.ToString().Contains("sf"))
            {
                sftc.Remove(sftc.Find(x => x.bh == btn.Tag.ToString().Replace("sf", "")));
                // Removes every row and redraws the rest from the list. Rows are placed by list
                // index, so this closes the gap left by the deleted row.
                gbShiftc.Controls.Clear();
                for (int i = 0; i < sftc.Count; i++)
                {
                    CreateSf(i);
                }
            }
            else
            {
                zltc.Remove(zltc.Find(x => x.bh == btn.Tag.ToString().Replace("zl", "")));
                gbzltc.Controls.Clear();
                for (int i = 0; i < zltc.Count; i++)
                {
                    CreateZl(i);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Asks once for confirmation. Nothing is read or written if the user cancels.
            if (MessageBox.Show("提成核算只运行保存一次，请确认无误后在进行保存，是否继续？", "操作提示",
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question) == DialogResult.OK)
            {
                foreach (Control con in gbShiftc.Controls)
                {
                    // Only the text boxes carry a name with the prefix; the labels and buttons are
                    // unnamed. Each text must parse as a decimal, since the edited amount
                    // overwrites the list entry.
                    if (con.Name.Contains("sf"))
                    {
                        sftc[sftc.FindIndex(x => x.bh == con.Name.Replace("sf", ""))].tcjine = Convert.ToDecimal(con.Text);
                    }
                }
                foreach (Control con in gbzltc.Controls)
                {
                    if (con.Name.Contains("zl"))
                    {
                        zltc[zltc.FindIndex(x => x.bh == con.Name.Replace("zl", ""))].tcjine = Convert.ToDecimal(con.Text);
                    }
                }
                MRMFMDL.SaleDetail sa = new MRMFDAL.SaleDetail().GetModel(Convert.ToInt32(ID));
                // Totals are taken here, before the loops below turn each amount into a
                // difference.
                sa.SfDeduct = sftc.Sum(x => x.tcjine);
                sa.ZlDeduct = zltc.Sum(x => x.tcjine);
                // The people fields are cleared and then rebuilt in the loops in the same
                // trailing-'/' form that load parses.
                sa.ZlSer = "";
                sa.ZlSerName = "";
                sa.AppointPerson = "";
                sa.AppointName = "";
                sa.IsHeS = 1;
                sa.HeSDate = DateTime.Now;
                sa.HeSYuanG = FrmRellMain.LoginID;
                // Visits every current master plus each originally loaded master who was removed,
                // the latter as a new entry with amount 0.
                foreach (var item in sftc.Concat(sftcO.Where(o => !sftc.Exists(x => x.bh == o.bh)).Select(o => new sfTic { bh = o.bh, name = o.name, tcjine = 0 })).ToList())
                {
                    // Only the entries taken from the working list pass, since the class uses
                    // reference equality. Removed people get their share taken back but are not
                    // written back onto the sale.
                    if (sftc.Contains(item))
                    {
                        sa.AppointPerson += item.bh + "/";
                        sa.AppointName += item.name + "/";
                    }
                    // For example, loaded 50 and entered 60 adds 10, while entered 40 subtracts
                    // 10. People removed from the list are visited with 0, so their loaded share
                    // is subtracted.
                    int indexA = sftcO.FindIndex(x => x.bh == item.bh);
                    // Added people have no original entry, so their amount is posted in full.
                    if (indexA >= 0)
                    {
                        //当前金额减去原先已计入的金额
                        item.tcjine = item.tcjine - sftcO[indexA].tcjine;
                    }
                    //修改业绩提成
                    DataSet ds = new MRMFDAL.EmpDeduct().GetList(" EmpCode='" + item.bh.Replace("'", "''") + "' and CreateTime between #"
                        + Convert.ToDateTime(lbShiJ.Text.Replace("消费时间：", "")).ToString("yyyy-MM-dd")
                        + " 00:00:01# and #" + Convert.ToDateTime(lbShiJ.Text.Replace("消费时间：", ""))
                      .ToString("yyyy-MM-dd")
                        + " 23:59:59#");
                    // If this employee already has exactly one commission record on the sale's
                    // date, between 00:00:01 and 23:59:59, the change is added to its totals.
                    if (ds.Tables[0].Rows.Count == 1)
                    {
                        new MRMFDAL.EmpDeduct().UpdateXFTC(Convert.ToDecimal(ds.Tables[0].Rows[0]["TotalDeduct"])+item.tcjine, Convert.ToDecimal(ds.Tables[0].Rows[0]["XfDeductMoney"]) + item.tcjine, ds.Tables[0].Rows[0]["ID"].ToString());
                    }
                    else
                    {
                        // If there are zero or several records, a new one is created holding just
                        // the change. This amount can be negative when a share was lowered or
                        // removed.
                        new MRMFDAL.EmpDeduct().Add(new MRMFMDL.EmpDeduct
                        {
                            BCDeductMoney = 0,
                            CardDeduct = "办卡提成",
                            ChongZhiMoney = 0,
                            ChongZhiTiCheng = "充值提成",
                            CreateID = FrmRellMain.LoginID,
                            CreateName = FrmRellMain.LoginName,
                            CreateTime = Convert.ToDateTime(lbShiJ.Text.Replace("消费时间：", "")),
                            SaleDeduct = "消费提成",
                            TotalDeduct = item.tcjine,
                            XfDeductMoney =item.tcjine,
                            EmpCode = item.bh
                        });
                    }
                }
                // The assistant pass works the same way, filling ZlSer/ZlSerName.
                foreach (var item in zltc.Concat(zltcO.Where(o => !zltc.Exists(x => x.bh == o.bh)).Select(o => new zlTic { bh = o.bh, name = o.name, tcjine = 0 })).ToList())
                {
                    if (zltc.Contains(item))
                    {
                        sa.ZlSer += item.bh + "/";
                        sa.ZlSerName += item.name + "/";
                    }
                    int indexA = zltcO.FindIndex(x => x.bh == item.bh);
                    if (indexA >= 0)
                    {
                        //当前金额减去原先已计入的金额
                        item.tcjine = item.tcjine - zltcO[indexA].tcjine;
                    }
                    //修改业绩提成
                    DataSet ds = new MRMFDAL.EmpDeduct().GetList(" EmpCode='" + item.bh.Replace("'", "''") + "' and CreateTime between #"
                       + Convert.ToDateTime(lbShiJ.Text.Replace("消费时间：", "")).ToString("yyyy-MM-dd")
                       + " 00:00:01# and #" + Convert.ToDateTime(lbShiJ.Text.Replace("消费时间：", ""))
                      .ToString("yyyy-MM-dd")
                       + " 23:59:59#");
                    if (ds.Tables[0].Rows.Count == 1)
                    {
                        new MRMFDAL.EmpDeduct().UpdateXFTC(Convert.ToDecimal(ds.Tables[0].Rows[0]["TotalDeduct"]) + item.tcjine, Convert.ToDecimal(ds.Tables[0].Rows[0]["XfDeductMoney"]) + item.tcjine, ds.Tables[0].Rows[0]["ID"].ToString());
                    }
                    else
                    {
                        new MRMFDAL.EmpDeduct().Add(new MRMFMDL.EmpDeduct
                        {
                            BCDeductMoney = 0,
                            CardDeduct = "办卡提成",
                            ChongZhiMoney = 0,
                            ChongZhiTiCheng = "充值提成",
                            CreateID = FrmRellMain.LoginID,
                            CreateName = FrmRellMain.LoginName,
                            CreateTime = Convert.ToDateTime(lbShiJ.Text.Replace("消费时间：", "")),
                            SaleDeduct = "消费提成",
                            TotalDeduct = item.tcjine,
                            XfDeductMoney = item.tcjine,
                            EmpCode = item.bh
                        });
                    }
                }
                // The sale is updated only after every employee record has been posted. It carries
                // the new totals, the people fields and the reconciled flag, time and user.
                new MRMFDAL.SaleDetail().Update(sa);
                MessageBox.Show("保存成功！");
                DialogResult = DialogResult.OK;
                Close();

            }
        }
    }
    /// <summary>
    /// One master's share: employee code, display name and amount. During save the amount is
    /// changed to the difference from the loaded share.
    /// </summary>
    public class sfTic
    {
        public string bh { get; set; }
        public string name { get; set; }
        public decimal tcjine { get; set; }
    }
    /// <summary>
    /// Same shape as sfTic, used for assistants.
    /// </summary>
    public class zlTic
    {
        public string bh { get; set; }
        public string name { get; set; }
        public decimal tcjine { get; set; }
    }
}
