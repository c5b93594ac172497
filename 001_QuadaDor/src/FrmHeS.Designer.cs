namespace QuadaDor
{
    partial class FrmHeS
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbDanH = new System.Windows.Forms.Label();
            this.lbKaH = new System.Windows.Forms.Label();
            this.lbName = new System.Windows.Forms.Label();
            this.lbPhone = new System.Windows.Forms.Label();
            this.lbXm = new System.Windows.Forms.Label();
            this.lbShuL = new System.Windows.Forms.Label();
            this.lbJinE = new System.Windows.Forms.Label();
            this.lbShiJ = new System.Windows.Forms.Label();
            this.lbShiftc = new System.Windows.Forms.Label();
            this.lbZltc = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gbShiftc = new System.Windows.Forms.GroupBox();
            this.btnAddSf = new System.Windows.Forms.Button();
            this.cmbYg1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gbzltc = new System.Windows.Forms.GroupBox();
            this.btnAddZl = new System.Windows.Forms.Button();
            this.cmbYG2 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbDanH
            // 
            this.lbDanH.AutoSize = true;
            this.lbDanH.Location = new System.Drawing.Point(32, 28);
            this.lbDanH.Name = "lbDanH";
            this.lbDanH.Size = new System.Drawing.Size(65, 12);
            this.lbDanH.TabIndex = 0;
            this.lbDanH.Text = "消费单号：";
            // 
            // lbKaH
            // 
            this.lbKaH.AutoSize = true;
            this.lbKaH.Location = new System.Drawing.Point(32, 64);
            this.lbKaH.Name = "lbKaH";
            this.lbKaH.Size = new System.Drawing.Size(65, 12);
            this.lbKaH.TabIndex = 1;
            this.lbKaH.Text = "会员卡号：";
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(201, 64);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(65, 12);
            this.lbName.TabIndex = 2;
            this.lbName.Text = "会员姓名：";
            // 
            // lbPhone
            // 
            this.lbPhone.AutoSize = true;
            this.lbPhone.Location = new System.Drawing.Point(32, 102);
            this.lbPhone.Name = "lbPhone";
            this.lbPhone.Size = new System.Drawing.Size(65, 12);
            this.lbPhone.TabIndex = 3;
            this.lbPhone.Text = "会员电话：";
            // 
            // lbXm
            // 
            this.lbXm.AutoSize = true;
            this.lbXm.Location = new System.Drawing.Point(201, 102);
            this.lbXm.Name = "lbXm";
            this.lbXm.Size = new System.Drawing.Size(65, 12);
            this.lbXm.TabIndex = 4;
            this.lbXm.Text = "消费项目：";
            // 
            // lbShuL
            // 
            this.lbShuL.AutoSize = true;
            this.lbShuL.Location = new System.Drawing.Point(32, 142);
            this.lbShuL.Name = "lbShuL";
            this.lbShuL.Size = new System.Drawing.Size(65, 12);
            this.lbShuL.TabIndex = 5;
            this.lbShuL.Text = "消费数量：";
            // 
            // lbJinE
            // 
            this.lbJinE.AutoSize = true;
            this.lbJinE.Location = new System.Drawing.Point(201, 142);
            this.lbJinE.Name = "lbJinE";
            this.lbJinE.Size = new System.Drawing.Size(65, 12);
            this.lbJinE.TabIndex = 6;
            this.lbJinE.Text = "消费金额：";
            // 
            // lbShiJ
            // 
            this.lbShiJ.AutoSize = true;
            this.lbShiJ.Location = new System.Drawing.Point(201, 28);
            this.lbShiJ.Name = "lbShiJ";
            this.lbShiJ.Size = new System.Drawing.Size(65, 12);
            this.lbShiJ.TabIndex = 7;
            this.lbShiJ.Text = "消费时间：";
            // 
            // lbShiftc
            // 
            this.lbShiftc.AutoSize = true;
            this.lbShiftc.Location = new System.Drawing.Point(32, 185);
            this.lbShiftc.Name = "lbShiftc";
            this.lbShiftc.Size = new System.Drawing.Size(65, 12);
            this.lbShiftc.TabIndex = 8;
            this.lbShiftc.Text = "师傅提成：";
            // 
            // lbZltc
            // 
            this.lbZltc.AutoSize = true;
            this.lbZltc.Location = new System.Drawing.Point(201, 185);
            this.lbZltc.Name = "lbZltc";
            this.lbZltc.Size = new System.Drawing.Size(65, 12);
            this.lbZltc.TabIndex = 9;
            this.lbZltc.Text = "助理提成：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbDanH);
            this.groupBox1.Controls.Add(this.lbZltc);
            this.groupBox1.Controls.Add(this.lbKaH);
            this.groupBox1.Controls.Add(this.lbShiftc);
            this.groupBox1.Controls.Add(this.lbName);
            this.groupBox1.Controls.Add(this.lbShiJ);
            this.groupBox1.Controls.Add(this.lbPhone);
            this.groupBox1.Controls.Add(this.lbJinE);
            this.groupBox1.Controls.Add(this.lbXm);
            this.groupBox1.Controls.Add(this.lbShuL);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(416, 229);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "消费信息";
            // 
            // gbShiftc
            // 
            this.gbShiftc.Location = new System.Drawing.Point(0, 229);
            this.gbShiftc.Name = "gbShiftc";
            this.gbShiftc.Size = new System.Drawing.Size(211, 198);
            this.gbShiftc.TabIndex = 11;
            this.gbShiftc.TabStop = false;
            this.gbShiftc.Text = "师傅提成";
            // 
            // btnAddSf
            // 
            this.btnAddSf.Location = new System.Drawing.Point(155, 2);
            this.btnAddSf.Name = "btnAddSf";
            this.btnAddSf.Size = new System.Drawing.Size(39, 23);
            this.btnAddSf.TabIndex = 2;
            this.btnAddSf.Text = "添加";
            this.btnAddSf.UseVisualStyleBackColor = true;
            this.btnAddSf.Click += new System.EventHandler(this.btnAddSf_Click);
            // 
            // cmbYg1
            // 
            this.cmbYg1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYg1.FormattingEnabled = true;
            this.cmbYg1.Location = new System.Drawing.Point(73, 4);
            this.cmbYg1.Name = "cmbYg1";
            this.cmbYg1.Size = new System.Drawing.Size(76, 20);
            this.cmbYg1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "选择员工：";
            // 
            // gbzltc
            // 
            this.gbzltc.Location = new System.Drawing.Point(217, 229);
            this.gbzltc.Name = "gbzltc";
            this.gbzltc.Size = new System.Drawing.Size(198, 198);
            this.gbzltc.TabIndex = 12;
            this.gbzltc.TabStop = false;
            this.gbzltc.Text = "助理提成";
            // 
            // btnAddZl
            // 
            this.btnAddZl.Location = new System.Drawing.Point(364, 3);
            this.btnAddZl.Name = "btnAddZl";
            this.btnAddZl.Size = new System.Drawing.Size(39, 23);
            this.btnAddZl.TabIndex = 5;
            this.btnAddZl.Text = "添加";
            this.btnAddZl.UseVisualStyleBackColor = true;
            this.btnAddZl.Click += new System.EventHandler(this.btnAddZl_Click);
            // 
            // cmbYG2
            // 
            this.cmbYG2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYG2.FormattingEnabled = true;
            this.cmbYG2.Location = new System.Drawing.Point(282, 5);
            this.cmbYG2.Name = "cmbYG2";
            this.cmbYG2.Size = new System.Drawing.Size(76, 20);
            this.cmbYG2.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(221, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "选择员工：";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAddZl);
            this.panel1.Controls.Add(this.btnAddSf);
            this.panel1.Controls.Add(this.cmbYG2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.cmbYg1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 433);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(416, 77);
            this.panel1.TabIndex = 13;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(179, 33);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(61, 32);
            this.button1.TabIndex = 0;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FrmHeS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 510);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gbzltc);
            this.Controls.Add(this.gbShiftc);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmHeS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "核算";
            this.Load += new System.EventHandler(this.FrmHeS_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lbDanH;
        private System.Windows.Forms.Label lbKaH;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.Label lbPhone;
        private System.Windows.Forms.Label lbXm;
        private System.Windows.Forms.Label lbShuL;
        private System.Windows.Forms.Label lbJinE;
        private System.Windows.Forms.Label lbShiJ;
        private System.Windows.Forms.Label lbShiftc;
        private System.Windows.Forms.Label lbZltc;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox gbShiftc;
        private System.Windows.Forms.GroupBox gbzltc;
        private System.Windows.Forms.Button btnAddSf;
        private System.Windows.Forms.ComboBox cmbYg1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnAddZl;
        private System.Windows.Forms.ComboBox cmbYG2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button1;
    }
}
