using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaDor.Koubeibi
{
    /// <summary>
    /// 口碑币兑换的一行：商品、所需口碑币和数量；改数量时发GetZongkoubeibi，点"删除"时发DelControl（sender为本控件）
    /// </summary>
    public class UcGoodList : UserControl
    {
        private Label lblGood = new Label();
        private NumericUpDown nudCount = new NumericUpDown();

        /// <summary>
        /// 删除本行
        /// </summary>
        public event EventHandler DelControl;
        /// <summary>
        /// 数量改变，需重算总口碑币
        /// </summary>
        public event EventHandler GetZongkoubeibi;
        /// <summary>
        /// 兑换的商品
        /// </summary>
        public Maticsoft.Model.KoubeibiSet Info;

        /// <summary>
        /// 数量
        /// </summary>
        public int CountNum
        {
            get { return (int)nudCount.Value; }
        }

        public UcGoodList()
        {
            lblGood.Location = new Point(5, 9);
            lblGood.Size = new Size(330, 20);
            Label lblCount = new Label();
            lblCount.Text = "数量：";
            lblCount.AutoSize = true;
            lblCount.Location = new Point(340, 9);
            nudCount.Name = "nudCount";
            nudCount.Location = new Point(385, 5);
            nudCount.Size = new Size(70, 21);
            nudCount.Minimum = 1;
            nudCount.Maximum = 9999;
            nudCount.ValueChanged += delegate (object sender, EventArgs e)
            {
                if (GetZongkoubeibi != null) GetZongkoubeibi(this, e);
            };
            Button btnDel = new Button();
            btnDel.Name = "btnDel";
            btnDel.Text = "删除";
            btnDel.Location = new Point(470, 4);
            btnDel.Size = new Size(60, 25);
            btnDel.Click += delegate (object sender, EventArgs e)
            {
                if (DelControl != null) DelControl(this, e);
            };
            Controls.AddRange(new Control[] { lblGood, lblCount, nudCount, btnDel });
            Size = new Size(600, 35);
        }

        /// <summary>
        /// 按Info显示商品
        /// </summary>
        public void Init()
        {
            lblGood.Text = Info.Goodname + "(" + Info.Xukoubeibi.ToString() + "币)";
        }
    }
}
