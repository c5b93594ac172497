namespace QuadaDor
{
    partial class Frm_StockCheck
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_StockCheck));
            this.DgvGoods = new System.Windows.Forms.DataGridView();
            this.sortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuppName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FactAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DifferAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsBuyNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuppCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFact = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.cmbgType = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbGoodName = new System.Windows.Forms.ComboBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlssumamount = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.DgvGoods)).BeginInit();
            this.panel2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DgvGoods
            // 
            this.DgvGoods.AllowUserToAddRows = false;
            this.DgvGoods.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.DgvGoods.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvGoods.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvGoods.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.DgvGoods.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvGoods.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DgvGoods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sortName,
            this.GoodsName,
            this.SuppName,
            this.GoodsCode,
            this.GoodsAmount,
            this.FactAmount,
            this.DifferAmount,
            this.CheckNote,
            this.GoodsBuyNum,
            this.Column2,
            this.SuppCode});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvGoods.DefaultCellStyle = dataGridViewCellStyle3;
            this.DgvGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvGoods.EnableHeadersVisualStyles = false;
            this.DgvGoods.Location = new System.Drawing.Point(0, 72);
            this.DgvGoods.Name = "DgvGoods";
            this.DgvGoods.ReadOnly = true;
            this.DgvGoods.RowHeadersVisible = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DgvGoods.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.DgvGoods.RowTemplate.Height = 23;
            this.DgvGoods.Size = new System.Drawing.Size(894, 581);
            this.DgvGoods.TabIndex = 18;
            this.DgvGoods.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvGoods_CellClick);
            this.DgvGoods.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvGoods_CellEndEdit);
            this.DgvGoods.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvGoods_CellEnter);
            this.DgvGoods.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DgvGoods_EditingControlShowing);
            // 
            // sortName
            // 
            this.sortName.DataPropertyName = "SortName";
            this.sortName.HeaderText = "商品类别";
            this.sortName.Name = "sortName";
            this.sortName.ReadOnly = true;
            // 
            // GoodsName
            // 
            this.GoodsName.DataPropertyName = "GoodsName";
            this.GoodsName.HeaderText = "商品名称";
            this.GoodsName.Name = "GoodsName";
            this.GoodsName.ReadOnly = true;
            // 
            // SuppName
            // 
            this.SuppName.DataPropertyName = "SuppName";
            this.SuppName.HeaderText = "供应商";
            this.SuppName.Name = "SuppName";
            this.SuppName.ReadOnly = true;
            // 
            // GoodsCode
            // 
            this.GoodsCode.DataPropertyName = "vgoodsCode";
            this.GoodsCode.HeaderText = "商品编号";
            this.GoodsCode.Name = "GoodsCode";
            this.GoodsCode.ReadOnly = true;
            this.GoodsCode.Visible = false;
            // 
            // GoodsAmount
            // 
            this.GoodsAmount.DataPropertyName = "GoodsAmount";
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            this.GoodsAmount.DefaultCellStyle = dataGridViewCellStyle5;
            this.GoodsAmount.HeaderText = "账面数量";
            this.GoodsAmount.Name = "GoodsAmount";
            this.GoodsAmount.ReadOnly = true;
            // 
            // FactAmount
            // 
            this.FactAmount.DataPropertyName = "FactAmount";
            this.FactAmount.HeaderText = "实际数量";
            this.FactAmount.Name = "FactAmount";
            this.FactAmount.ReadOnly = true;
            // 
            // DifferAmount
            // 
            this.DifferAmount.DataPropertyName = "DifferAmount";
            this.DifferAmount.HeaderText = "盈亏数量";
            this.DifferAmount.Name = "DifferAmount";
            this.DifferAmount.ReadOnly = true;
            // 
            // CheckNote
            // 
            this.CheckNote.DataPropertyName = "CheckNote";
            this.CheckNote.HeaderText = "盘点原因";
            this.CheckNote.Name = "CheckNote";
            this.CheckNote.ReadOnly = true;
            // 
            // GoodsBuyNum
            // 
            this.GoodsBuyNum.DataPropertyName = "GoodsBuyNum";
            this.GoodsBuyNum.HeaderText = "采购编号";
            this.GoodsBuyNum.Name = "GoodsBuyNum";
            this.GoodsBuyNum.ReadOnly = true;
            this.GoodsBuyNum.Visible = false;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "ChangeAmount";
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column2.HeaderText = "变动数量";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
            // 
            // SuppCode
            // 
            this.SuppCode.DataPropertyName = "SuppCode";
            this.SuppCode.HeaderText = "供应商编号";
            this.SuppCode.Name = "SuppCode";
            this.SuppCode.ReadOnly = true;
            this.SuppCode.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.textBox1);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.txtNote);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.txtFact);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Controls.Add(this.cmbgType);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.cmbGoodName);
            this.panel2.Controls.Add(this.btnQuery);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(894, 72);
            this.panel2.TabIndex = 17;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(722, 43);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 99;
            this.button1.Text = "搜索";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(590, 43);
            this.textBox1.MaxLength = 240;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 23);
            this.textBox1.TabIndex = 97;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(498, 47);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(98, 14);
            this.label10.TabIndex = 98;
            this.label10.Text = "名称/助记符：";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(106, 43);
            this.txtNote.MaxLength = 200;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(320, 23);
            this.txtNote.TabIndex = 55;
            this.txtNote.TextChanged += new System.EventHandler(this.txtNote_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(31, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 54;
            this.label2.Text = "盘点原因：";
            // 
            // txtFact
            // 
            this.txtFact.Location = new System.Drawing.Point(589, 15);
            this.txtFact.MaxLength = 50;
            this.txtFact.Name = "txtFact";
            this.txtFact.Size = new System.Drawing.Size(100, 23);
            this.txtFact.TabIndex = 53;
            this.txtFact.TextChanged += new System.EventHandler(this.txtFact_TextChanged);
            this.txtFact.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFact_KeyDown);
            this.txtFact.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFact_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(519, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 52;
            this.label1.Text = "实际数量：";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(722, 15);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 51;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cmbgType
            // 
            this.cmbgType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbgType.FormattingEnabled = true;
            this.cmbgType.Location = new System.Drawing.Point(106, 15);
            this.cmbgType.Name = "cmbgType";
            this.cmbgType.Size = new System.Drawing.Size(109, 22);
            this.cmbgType.TabIndex = 50;
            this.cmbgType.SelectedIndexChanged += new System.EventHandler(this.cmbgType_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(233, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 14);
            this.label9.TabIndex = 48;
            this.label9.Text = "商品名称：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(31, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 47;
            this.label6.Text = "商品类别：";
            // 
            // cmbGoodName
            // 
            this.cmbGoodName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGoodName.FormattingEnabled = true;
            this.cmbGoodName.Location = new System.Drawing.Point(316, 16);
            this.cmbGoodName.Name = "cmbGoodName";
            this.cmbGoodName.Size = new System.Drawing.Size(110, 22);
            this.cmbGoodName.TabIndex = 49;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(439, 14);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(61, 23);
            this.btnQuery.TabIndex = 12;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tlssumamount});
            this.statusStrip1.Location = new System.Drawing.Point(0, 653);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(894, 22);
            this.statusStrip1.TabIndex = 16;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(100, 17);
            this.toolStripStatusLabel1.Text = "数据合计：  ";
            // 
            // tlssumamount
            // 
            this.tlssumamount.AutoSize = false;
            this.tlssumamount.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tlssumamount.ForeColor = System.Drawing.Color.Red;
            this.tlssumamount.Name = "tlssumamount";
            this.tlssumamount.Size = new System.Drawing.Size(100, 17);
            this.tlssumamount.Text = "   0 ";
            this.tlssumamount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Frm_StockCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(894, 675);
            this.Controls.Add(this.DgvGoods);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_StockCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品盘点";
            this.Load += new System.EventHandler(this.Frm_StockCheck_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DgvGoods)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.DataGridView DgvGoods;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tlssumamount;
        private System.Windows.Forms.ComboBox cmbgType;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbGoodName;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFact;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn sortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SuppName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn FactAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn DifferAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsBuyNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn SuppCode;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label10;
    }
}
