using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaDor.MeiRong
{
    /// <summary>
    /// 快捷消费的消费项目（XiaoFeiXiangMu）：添加、删除
    /// </summary>
    public class FrmXiaoFeiItem : Form
    {
        private ListBox lstItems = new ListBox();
        private TextBox txtItem = new TextBox();
        private MRMFDAL.XiaoFeiXiangMu dalitem = new MRMFDAL.XiaoFeiXiangMu();

        public FrmXiaoFeiItem()
        {
            lstItems.Name = "lstItems";
            lstItems.Location = new Point(10, 10);
            lstItems.Size = new Size(220, 200);
            lstItems.DisplayMember = "XiangMuTitle";
            lstItems.ValueMember = "ID";
            txtItem.Name = "txtItem";
            txtItem.Location = new Point(10, 218);
            txtItem.Size = new Size(140, 21);
            Button btnAdd = new Button();
            btnAdd.Name = "btnAdd";
            btnAdd.Text = "添加";
            btnAdd.Location = new Point(155, 216);
            btnAdd.Size = new Size(75, 23);
            btnAdd.Click += new EventHandler(btnAdd_Click);
            Button btnDel = new Button();
            btnDel.Name = "btnDel";
            btnDel.Text = "删除";
            btnDel.Location = new Point(155, 245);
            btnDel.Size = new Size(75, 23);
            btnDel.Click += new EventHandler(btnDel_Click);
            Controls.AddRange(new Control[] { lstItems, txtItem, btnAdd, btnDel });
            ClientSize = new Size(240, 278);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "消费项目";
            LoadItems();
        }

        private void LoadItems()
        {
            lstItems.DataSource = dalitem.GetList("").Tables[0];
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string item = txtItem.Text.Trim();
            if (item == "")
            {
                return;
            }
            if (dalitem.Exists(item))
            {
                MessageBox.Show("该项目已存在！");
                return;
            }
            MRMFMDL.XiaoFeiXiangMu model = new MRMFMDL.XiaoFeiXiangMu();
            model.XiangMuTitle = item;
            dalitem.Add(model);
            txtItem.Text = "";
            LoadItems();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (lstItems.SelectedValue == null)
            {
                return;
            }
            dalitem.Delete(Convert.ToInt32(lstItems.SelectedValue));
            LoadItems();
        }
    }
}
