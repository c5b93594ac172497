namespace QuadaDor.Koubeibi
{
    partial class FrmKoubeibiShop
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtKahao = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtXiaofeikoubeibi = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtVipName = new System.Windows.Forms.TextBox();
            this.btnSelKahaoByname = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtVipPhone = new System.Windows.Forms.TextBox();
            this.btnSelKahaoByphone = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCurrentKoubeibi = new System.Windows.Forms.TextBox();
            this.btnXiaofeijilv = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblKahao = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.txtTiaojian = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(314, 475);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 495);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "商品选择";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.flowLayoutPanel2);
            this.groupBox2.Location = new System.Drawing.Point(341, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(634, 495);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "购买信息";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoScroll = true;
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(628, 475);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 533);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "会员卡号：";
            // 
            // txtKahao
            // 
            this.txtKahao.Location = new System.Drawing.Point(85, 528);
            this.txtKahao.Name = "txtKahao";
            this.txtKahao.Size = new System.Drawing.Size(119, 21);
            this.txtKahao.TabIndex = 4;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(210, 526);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(64, 25);
            this.button1.TabIndex = 5;
            this.button1.Text = "查询";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(618, 566);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "扣口碑币：";
            // 
            // txtXiaofeikoubeibi
            // 
            this.txtXiaofeikoubeibi.Location = new System.Drawing.Point(689, 561);
            this.txtXiaofeikoubeibi.Name = "txtXiaofeikoubeibi";
            this.txtXiaofeikoubeibi.Size = new System.Drawing.Size(119, 21);
            this.txtXiaofeikoubeibi.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(814, 559);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(64, 25);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确定扣除";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(343, 589);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "会员姓名：";
            this.label3.Visible = false;
            // 
            // txtVipName
            // 
            this.txtVipName.Location = new System.Drawing.Point(414, 584);
            this.txtVipName.Name = "txtVipName";
            this.txtVipName.Size = new System.Drawing.Size(119, 21);
            this.txtVipName.TabIndex = 4;
            this.txtVipName.Visible = false;
            // 
            // btnSelKahaoByname
            // 
            this.btnSelKahaoByname.Location = new System.Drawing.Point(539, 583);
            this.btnSelKahaoByname.Name = "btnSelKahaoByname";
            this.btnSelKahaoByname.Size = new System.Drawing.Size(64, 25);
            this.btnSelKahaoByname.TabIndex = 5;
            this.btnSelKahaoByname.Text = "查询";
            this.btnSelKahaoByname.UseVisualStyleBackColor = true;
            this.btnSelKahaoByname.Visible = false;
            this.btnSelKahaoByname.Click += new System.EventHandler(this.btnSelKahaoByname_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(612, 591);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "会员电话：";
            this.label4.Visible = false;
            // 
            // txtVipPhone
            // 
            this.txtVipPhone.Location = new System.Drawing.Point(683, 586);
            this.txtVipPhone.Name = "txtVipPhone";
            this.txtVipPhone.Size = new System.Drawing.Size(119, 21);
            this.txtVipPhone.TabIndex = 4;
            this.txtVipPhone.Visible = false;
            // 
            // btnSelKahaoByphone
            // 
            this.btnSelKahaoByphone.Location = new System.Drawing.Point(808, 584);
            this.btnSelKahaoByphone.Name = "btnSelKahaoByphone";
            this.btnSelKahaoByphone.Size = new System.Drawing.Size(64, 25);
            this.btnSelKahaoByphone.TabIndex = 5;
            this.btnSelKahaoByphone.Text = "  查询  ";
            this.btnSelKahaoByphone.UseVisualStyleBackColor = true;
            this.btnSelKahaoByphone.Visible = false;
            this.btnSelKahaoByphone.Click += new System.EventHandler(this.btnSelKahaoByphone_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 564);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "当前口碑币：";
            // 
            // txtCurrentKoubeibi
            // 
            this.txtCurrentKoubeibi.Location = new System.Drawing.Point(85, 561);
            this.txtCurrentKoubeibi.Name = "txtCurrentKoubeibi";
            this.txtCurrentKoubeibi.ReadOnly = true;
            this.txtCurrentKoubeibi.Size = new System.Drawing.Size(119, 21);
            this.txtCurrentKoubeibi.TabIndex = 4;
            // 
            // btnXiaofeijilv
            // 
            this.btnXiaofeijilv.Location = new System.Drawing.Point(884, 528);
            this.btnXiaofeijilv.Name = "btnXiaofeijilv";
            this.btnXiaofeijilv.Size = new System.Drawing.Size(64, 25);
            this.btnXiaofeijilv.TabIndex = 5;
            this.btnXiaofeijilv.Text = "使用记录";
            this.btnXiaofeijilv.UseVisualStyleBackColor = true;
            this.btnXiaofeijilv.Click += new System.EventHandler(this.btnXiaofeijilv_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(884, 559);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(64, 25);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "退出";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblKahao
            // 
            this.lblKahao.AutoSize = true;
            this.lblKahao.Location = new System.Drawing.Point(418, 570);
            this.lblKahao.Name = "lblKahao";
            this.lblKahao.Size = new System.Drawing.Size(41, 12);
            this.lblKahao.TabIndex = 7;
            this.lblKahao.Text = "label6";
            this.lblKahao.Visible = false;
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button3.ForeColor = System.Drawing.Color.Black;
            this.button3.Location = new System.Drawing.Point(596, 527);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(73, 22);
            this.button3.TabIndex = 116;
            this.button3.Text = "查询卡号";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // txtTiaojian
            // 
            this.txtTiaojian.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTiaojian.Location = new System.Drawing.Point(468, 526);
            this.txtTiaojian.Name = "txtTiaojian";
            this.txtTiaojian.Size = new System.Drawing.Size(120, 23);
            this.txtTiaojian.TabIndex = 114;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(343, 530);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(133, 14);
            this.label14.TabIndex = 115;
            this.label14.Text = "姓名|电话|车牌号：";
            // 
            // FrmKoubeibiShop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 602);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.txtTiaojian);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtCurrentKoubeibi);
            this.Controls.Add(this.lblKahao);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnXiaofeijilv);
            this.Controls.Add(this.btnSelKahaoByphone);
            this.Controls.Add(this.btnSelKahaoByname);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtVipPhone);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtVipName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtXiaofeikoubeibi);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtKahao);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmKoubeibiShop";
            this.Text = "口碑币使用";
            this.Load += new System.EventHandler(this.FrmKoubeibiShop_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtKahao;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtXiaofeikoubeibi;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtVipName;
        private System.Windows.Forms.Button btnSelKahaoByname;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtVipPhone;
        private System.Windows.Forms.Button btnSelKahaoByphone;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCurrentKoubeibi;
        private System.Windows.Forms.Button btnXiaofeijilv;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblKahao;
        protected internal System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox txtTiaojian;
        private System.Windows.Forms.Label label14;
    }
}
