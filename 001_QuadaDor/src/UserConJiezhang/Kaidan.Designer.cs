namespace QuadaDor.UserConJiezhang
{
    partial class Kaidan
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.商品 = new System.Windows.Forms.Button();
            this.btnfuwu = new System.Windows.Forms.Button();
            this.btn1 = new System.Windows.Forms.Button();
            this.btn2 = new System.Windows.Forms.Button();
            this.btn4 = new System.Windows.Forms.Button();
            this.btn3 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.plgood = new System.Windows.Forms.Panel();
            this.plserver = new System.Windows.Forms.Panel();
            this.btnshangpin2 = new System.Windows.Forms.Button();
            this.btnshangpin1 = new System.Windows.Forms.Button();
            this.plgood.SuspendLayout();
            this.plserver.SuspendLayout();
            this.SuspendLayout();
            // 
            // 商品
            // 
            this.商品.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.商品.Location = new System.Drawing.Point(-1, 93);
            this.商品.Name = "商品";
            this.商品.Size = new System.Drawing.Size(45, 75);
            this.商品.TabIndex = 4;
            this.商品.Text = "商\r\n\r\n品";
            this.商品.UseVisualStyleBackColor = true;
            this.商品.Click += new System.EventHandler(this.商品_Click);
            // 
            // btnfuwu
            // 
            this.btnfuwu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnfuwu.Location = new System.Drawing.Point(-1, 19);
            this.btnfuwu.Name = "btnfuwu";
            this.btnfuwu.Size = new System.Drawing.Size(45, 75);
            this.btnfuwu.TabIndex = 2;
            this.btnfuwu.Text = "服\r\n\r\n务";
            this.btnfuwu.UseVisualStyleBackColor = true;
            this.btnfuwu.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn1
            // 
            this.btn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn1.Location = new System.Drawing.Point(0, 0);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(80, 27);
            this.btn1.TabIndex = 5;
            this.btn1.Text = "一类";
            this.btn1.UseVisualStyleBackColor = true;
            // 
            // btn2
            // 
            this.btn2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2.Location = new System.Drawing.Point(79, 0);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(80, 27);
            this.btn2.TabIndex = 6;
            this.btn2.Text = "二类";
            this.btn2.UseVisualStyleBackColor = true;
            // 
            // btn4
            // 
            this.btn4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn4.Location = new System.Drawing.Point(237, 0);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(80, 27);
            this.btn4.TabIndex = 6;
            this.btn4.Text = "四类";
            this.btn4.UseVisualStyleBackColor = true;
            // 
            // btn3
            // 
            this.btn3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn3.Location = new System.Drawing.Point(158, 0);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(80, 27);
            this.btn3.TabIndex = 5;
            this.btn3.Text = "三类";
            this.btn3.UseVisualStyleBackColor = true;
            // 
            // button7
            // 
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.Location = new System.Drawing.Point(409, 534);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(80, 27);
            this.button7.TabIndex = 6;
            this.button7.Text = "下一页";
            this.button7.UseVisualStyleBackColor = true;
            // 
            // button8
            // 
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.Location = new System.Drawing.Point(330, 534);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(80, 27);
            this.button8.TabIndex = 5;
            this.button8.Text = "上一页";
            this.button8.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("宋体", 12F);
            this.checkBox1.Location = new System.Drawing.Point(495, 537);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(91, 20);
            this.checkBox1.TabIndex = 7;
            this.checkBox1.Text = "跳入员工";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Location = new System.Drawing.Point(50, -1);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(547, 529);
            this.flowLayoutPanel1.TabIndex = 8;
            // 
            // plgood
            // 
            this.plgood.Controls.Add(this.btnshangpin1);
            this.plgood.Controls.Add(this.btnshangpin2);
            this.plgood.Location = new System.Drawing.Point(-1, 534);
            this.plgood.Name = "plgood";
            this.plgood.Size = new System.Drawing.Size(196, 28);
            this.plgood.TabIndex = 9;
            // 
            // plserver
            // 
            this.plserver.Controls.Add(this.btn1);
            this.plserver.Controls.Add(this.btn2);
            this.plserver.Controls.Add(this.btn4);
            this.plserver.Controls.Add(this.btn3);
            this.plserver.Location = new System.Drawing.Point(-1, 534);
            this.plserver.Name = "plserver";
            this.plserver.Size = new System.Drawing.Size(325, 28);
            this.plserver.TabIndex = 10;
            // 
            // btnshangpin2
            // 
            this.btnshangpin2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnshangpin2.Location = new System.Drawing.Point(79, 0);
            this.btnshangpin2.Name = "btnshangpin2";
            this.btnshangpin2.Size = new System.Drawing.Size(80, 27);
            this.btnshangpin2.TabIndex = 6;
            this.btnshangpin2.Text = "二类";
            this.btnshangpin2.UseVisualStyleBackColor = true;
            // 
            // btnshangpin1
            // 
            this.btnshangpin1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnshangpin1.Location = new System.Drawing.Point(0, 0);
            this.btnshangpin1.Name = "btnshangpin1";
            this.btnshangpin1.Size = new System.Drawing.Size(80, 27);
            this.btnshangpin1.TabIndex = 5;
            this.btnshangpin1.Text = "一类";
            this.btnshangpin1.UseVisualStyleBackColor = true;
            // 
            // Kaidan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.plserver);
            this.Controls.Add(this.plgood);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.商品);
            this.Controls.Add(this.btnfuwu);
            this.Name = "Kaidan";
            this.Size = new System.Drawing.Size(600, 560);
            this.Load += new System.EventHandler(this.Kaidan_Load);
            this.plgood.ResumeLayout(false);
            this.plserver.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button 商品;
        private System.Windows.Forms.Button btnfuwu;
        private System.Windows.Forms.Button btn1;
        private System.Windows.Forms.Button btn2;
        private System.Windows.Forms.Button btn4;
        private System.Windows.Forms.Button btn3;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel plgood;
        private System.Windows.Forms.Button btnshangpin1;
        private System.Windows.Forms.Button btnshangpin2;
        private System.Windows.Forms.Panel plserver;
    }
}
