namespace QuadaDor
{
    partial class Frm_RmdDetail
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_RmdDetail));
            this.dgvEmpInfo = new System.Windows.Forms.DataGridView();
            this.empName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BirthNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empBirth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcreatecard = new System.Windows.Forms.DataGridView();
            this.VipCode1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardCode1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VipName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VipPhone1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardSort1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardRebate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateTime1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VipBirth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Deductemp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardGrant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardTimes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Creater1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvRecharge = new System.Windows.Forms.DataGridView();
            this.CreateTime4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vrechargeMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VRFactMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VipCode3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardType3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardName3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardNum3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VipName3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VipMobile3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardMoney3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VRCreateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvExpense = new System.Windows.Forms.DataGridView();
            this.CreateTime5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NSgNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemsRebate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShouldMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClientName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClientTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalShould = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rebate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalFact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CashPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AppointName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zlserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XzName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.dgvClock = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn200 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvRemind = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemindName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemindTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemindWay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvDeduct = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolShowSex = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmpInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvcreatecard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExpense)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRemind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvDeduct)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvEmpInfo
            // 
            this.dgvEmpInfo.AllowUserToAddRows = false;
            this.dgvEmpInfo.AllowUserToDeleteRows = false;
            this.dgvEmpInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvEmpInfo.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvEmpInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEmpInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEmpInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.empName,
            this.BirthNote,
            this.empBirth,
            this.Column11,
            this.Column1});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEmpInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvEmpInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEmpInfo.EnableHeadersVisualStyles = false;
            this.dgvEmpInfo.Location = new System.Drawing.Point(0, 0);
            this.dgvEmpInfo.Name = "dgvEmpInfo";
            this.dgvEmpInfo.ReadOnly = true;
            this.dgvEmpInfo.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvEmpInfo.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvEmpInfo.RowTemplate.Height = 23;
            this.dgvEmpInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmpInfo.Size = new System.Drawing.Size(844, 625);
            this.dgvEmpInfo.TabIndex = 5;
            // 
            // empName
            // 
            this.empName.DataPropertyName = "Name";
            this.empName.HeaderText = "姓名";
            this.empName.Name = "empName";
            this.empName.ReadOnly = true;
            // 
            // BirthNote
            // 
            this.BirthNote.DataPropertyName = "BirthNote";
            this.BirthNote.HeaderText = "生日备注";
            this.BirthNote.Name = "BirthNote";
            this.BirthNote.ReadOnly = true;
            // 
            // empBirth
            // 
            this.empBirth.DataPropertyName = "Birth";
            this.empBirth.HeaderText = "生日";
            this.empBirth.Name = "empBirth";
            this.empBirth.ReadOnly = true;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "Phone";
            this.Column11.HeaderText = "电话";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Remark";
            this.Column1.HeaderText = "备注说明";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // dgvcreatecard
            // 
            this.dgvcreatecard.AllowUserToAddRows = false;
            this.dgvcreatecard.AllowUserToDeleteRows = false;
            this.dgvcreatecard.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcreatecard.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcreatecard.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VipCode1,
            this.CardName1,
            this.CardCode1,
            this.VipName1,
            this.VipPhone1,
            this.CardSort1,
            this.CardRebate,
            this.CreateTime1,
            this.VipBirth,
            this.Deductemp,
            this.CardGrant,
            this.CardTimes,
            this.Creater1});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcreatecard.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcreatecard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvcreatecard.EnableHeadersVisualStyles = false;
            this.dgvcreatecard.Location = new System.Drawing.Point(0, 43);
            this.dgvcreatecard.Name = "dgvcreatecard";
            this.dgvcreatecard.ReadOnly = true;
            this.dgvcreatecard.RowHeadersVisible = false;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvcreatecard.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcreatecard.RowTemplate.Height = 23;
            this.dgvcreatecard.Size = new System.Drawing.Size(844, 582);
            this.dgvcreatecard.TabIndex = 120;
            // 
            // VipCode1
            // 
            this.VipCode1.DataPropertyName = "VipCode";
            this.VipCode1.HeaderText = "会员编号";
            this.VipCode1.Name = "VipCode1";
            this.VipCode1.ReadOnly = true;
            this.VipCode1.Visible = false;
            // 
            // CardName1
            // 
            this.CardName1.DataPropertyName = "CardName";
            this.CardName1.HeaderText = "会员卡名";
            this.CardName1.Name = "CardName1";
            this.CardName1.ReadOnly = true;
            // 
            // CardCode1
            // 
            this.CardCode1.DataPropertyName = "CardNum";
            this.CardCode1.HeaderText = "会员卡号";
            this.CardCode1.Name = "CardCode1";
            this.CardCode1.ReadOnly = true;
            // 
            // VipName1
            // 
            this.VipName1.DataPropertyName = "VipName";
            this.VipName1.HeaderText = "会员姓名";
            this.VipName1.Name = "VipName1";
            this.VipName1.ReadOnly = true;
            // 
            // VipPhone1
            // 
            this.VipPhone1.DataPropertyName = "VipMobile";
            this.VipPhone1.HeaderText = "会员电话";
            this.VipPhone1.Name = "VipPhone1";
            this.VipPhone1.ReadOnly = true;
            // 
            // CardSort1
            // 
            this.CardSort1.DataPropertyName = "CardType";
            this.CardSort1.HeaderText = "会员卡类";
            this.CardSort1.Name = "CardSort1";
            this.CardSort1.ReadOnly = true;
            // 
            // CardRebate
            // 
            this.CardRebate.DataPropertyName = "CardMoney";
            this.CardRebate.HeaderText = "卡内金额";
            this.CardRebate.Name = "CardRebate";
            this.CardRebate.ReadOnly = true;
            // 
            // CreateTime1
            // 
            this.CreateTime1.DataPropertyName = "CreateTime";
            this.CreateTime1.HeaderText = "办卡时间";
            this.CreateTime1.Name = "CreateTime1";
            this.CreateTime1.ReadOnly = true;
            // 
            // VipBirth
            // 
            this.VipBirth.DataPropertyName = "VipBirth";
            this.VipBirth.HeaderText = "会员生日";
            this.VipBirth.Name = "VipBirth";
            this.VipBirth.ReadOnly = true;
            // 
            // Deductemp
            // 
            this.Deductemp.DataPropertyName = "EmpName";
            this.Deductemp.HeaderText = "办卡人员";
            this.Deductemp.Name = "Deductemp";
            this.Deductemp.ReadOnly = true;
            // 
            // CardGrant
            // 
            this.CardGrant.DataPropertyName = "CardGrant";
            this.CardGrant.HeaderText = "卡内赠款";
            this.CardGrant.Name = "CardGrant";
            this.CardGrant.ReadOnly = true;
            // 
            // CardTimes
            // 
            this.CardTimes.DataPropertyName = "CardTimes";
            this.CardTimes.HeaderText = "卡内余次";
            this.CardTimes.Name = "CardTimes";
            this.CardTimes.ReadOnly = true;
            // 
            // Creater1
            // 
            this.Creater1.DataPropertyName = "CreateName";
            this.Creater1.HeaderText = "操作员";
            this.Creater1.Name = "Creater1";
            this.Creater1.ReadOnly = true;
            // 
            // dgvRecharge
            // 
            this.dgvRecharge.AllowUserToAddRows = false;
            this.dgvRecharge.AllowUserToDeleteRows = false;
            this.dgvRecharge.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRecharge.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvRecharge.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CreateTime4,
            this.vrechargeMoney,
            this.Column6,
            this.Column7,
            this.Column10,
            this.VRFactMoney,
            this.VipCode3,
            this.CardType3,
            this.CardName3,
            this.CardNum3,
            this.VipName3,
            this.VipMobile3,
            this.CardMoney3,
            this.VRCreateName});
            this.dgvRecharge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRecharge.EnableHeadersVisualStyles = false;
            this.dgvRecharge.Location = new System.Drawing.Point(0, 43);
            this.dgvRecharge.Name = "dgvRecharge";
            this.dgvRecharge.ReadOnly = true;
            this.dgvRecharge.RowHeadersVisible = false;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvRecharge.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvRecharge.RowTemplate.Height = 23;
            this.dgvRecharge.Size = new System.Drawing.Size(844, 582);
            this.dgvRecharge.TabIndex = 123;
            // 
            // CreateTime4
            // 
            this.CreateTime4.DataPropertyName = "VRCreateTime";
            this.CreateTime4.HeaderText = "充值时间";
            this.CreateTime4.Name = "CreateTime4";
            this.CreateTime4.ReadOnly = true;
            // 
            // vrechargeMoney
            // 
            this.vrechargeMoney.DataPropertyName = "RechargeMoney";
            this.vrechargeMoney.HeaderText = "充值金额";
            this.vrechargeMoney.Name = "vrechargeMoney";
            this.vrechargeMoney.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "grantMoney";
            this.Column6.HeaderText = "充值赠款";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "GrantTimes";
            this.Column7.HeaderText = "充值次数";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "VrShouldMoney";
            this.Column10.HeaderText = "应收金额";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            // 
            // VRFactMoney
            // 
            this.VRFactMoney.DataPropertyName = "vrFactMoney";
            this.VRFactMoney.HeaderText = "实收金额";
            this.VRFactMoney.Name = "VRFactMoney";
            this.VRFactMoney.ReadOnly = true;
            // 
            // VipCode3
            // 
            this.VipCode3.DataPropertyName = "VipCode";
            this.VipCode3.HeaderText = "会员编号";
            this.VipCode3.Name = "VipCode3";
            this.VipCode3.ReadOnly = true;
            this.VipCode3.Visible = false;
            // 
            // CardType3
            // 
            this.CardType3.DataPropertyName = "CardType";
            this.CardType3.HeaderText = "会员卡类";
            this.CardType3.Name = "CardType3";
            this.CardType3.ReadOnly = true;
            // 
            // CardName3
            // 
            this.CardName3.DataPropertyName = "CardName";
            this.CardName3.HeaderText = "会员卡名";
            this.CardName3.Name = "CardName3";
            this.CardName3.ReadOnly = true;
            // 
            // CardNum3
            // 
            this.CardNum3.DataPropertyName = "CardNum";
            this.CardNum3.HeaderText = "会员卡号";
            this.CardNum3.Name = "CardNum3";
            this.CardNum3.ReadOnly = true;
            // 
            // VipName3
            // 
            this.VipName3.DataPropertyName = "VipName";
            this.VipName3.HeaderText = "会员姓名";
            this.VipName3.Name = "VipName3";
            this.VipName3.ReadOnly = true;
            // 
            // VipMobile3
            // 
            this.VipMobile3.DataPropertyName = "VipMobile";
            this.VipMobile3.HeaderText = "会员电话";
            this.VipMobile3.Name = "VipMobile3";
            this.VipMobile3.ReadOnly = true;
            // 
            // CardMoney3
            // 
            this.CardMoney3.DataPropertyName = "CardMoney";
            this.CardMoney3.HeaderText = "卡内余额";
            this.CardMoney3.Name = "CardMoney3";
            this.CardMoney3.ReadOnly = true;
            // 
            // VRCreateName
            // 
            this.VRCreateName.DataPropertyName = "VRCreateName";
            this.VRCreateName.HeaderText = "操作员";
            this.VRCreateName.Name = "VRCreateName";
            this.VRCreateName.ReadOnly = true;
            // 
            // dgvExpense
            // 
            this.dgvExpense.AllowUserToAddRows = false;
            this.dgvExpense.AllowUserToDeleteRows = false;
            this.dgvExpense.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExpense.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvExpense.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CreateTime5,
            this.SaleNum,
            this.NSgNum,
            this.ItemsName,
            this.SaleAmount,
            this.SalePrice,
            this.ItemsRebate,
            this.ShouldMoney,
            this.CardNum,
            this.ClientName,
            this.ClientTel,
            this.Sex,
            this.TotalShould,
            this.Rebate,
            this.TotalFact,
            this.CardPay,
            this.CashPay,
            this.Column12,
            this.Column13,
            this.Column14,
            this.AppointName,
            this.zlserName,
            this.XzName,
            this.CreateName});
            this.dgvExpense.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExpense.EnableHeadersVisualStyles = false;
            this.dgvExpense.Location = new System.Drawing.Point(0, 0);
            this.dgvExpense.Name = "dgvExpense";
            this.dgvExpense.ReadOnly = true;
            this.dgvExpense.RowHeadersVisible = false;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvExpense.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvExpense.RowTemplate.Height = 23;
            this.dgvExpense.Size = new System.Drawing.Size(844, 625);
            this.dgvExpense.TabIndex = 124;
            this.dgvExpense.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvExpense_CellPainting);
            // 
            // CreateTime5
            // 
            this.CreateTime5.DataPropertyName = "CreateTime";
            this.CreateTime5.HeaderText = "消费时间";
            this.CreateTime5.Name = "CreateTime5";
            this.CreateTime5.ReadOnly = true;
            this.CreateTime5.Visible = false;
            // 
            // SaleNum
            // 
            this.SaleNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SaleNum.DataPropertyName = "SaleNum";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SaleNum.DefaultCellStyle = dataGridViewCellStyle11;
            this.SaleNum.HeaderText = "收银单号";
            this.SaleNum.Name = "SaleNum";
            this.SaleNum.ReadOnly = true;
            this.SaleNum.Width = 88;
            // 
            // NSgNum
            // 
            this.NSgNum.DataPropertyName = "NSgNum";
            this.NSgNum.HeaderText = "手工单号";
            this.NSgNum.Name = "NSgNum";
            this.NSgNum.ReadOnly = true;
            // 
            // ItemsName
            // 
            this.ItemsName.DataPropertyName = "ItemsName";
            this.ItemsName.HeaderText = "消费项目";
            this.ItemsName.Name = "ItemsName";
            this.ItemsName.ReadOnly = true;
            // 
            // SaleAmount
            // 
            this.SaleAmount.DataPropertyName = "SaleAmount";
            this.SaleAmount.HeaderText = "消费数量";
            this.SaleAmount.Name = "SaleAmount";
            this.SaleAmount.ReadOnly = true;
            // 
            // SalePrice
            // 
            this.SalePrice.DataPropertyName = "SalePrice";
            this.SalePrice.HeaderText = "项目单价";
            this.SalePrice.Name = "SalePrice";
            this.SalePrice.ReadOnly = true;
            // 
            // ItemsRebate
            // 
            this.ItemsRebate.DataPropertyName = "ItemsRebate";
            this.ItemsRebate.HeaderText = "项目折扣";
            this.ItemsRebate.Name = "ItemsRebate";
            this.ItemsRebate.ReadOnly = true;
            // 
            // ShouldMoney
            // 
            this.ShouldMoney.DataPropertyName = "ShouldMoney";
            this.ShouldMoney.HeaderText = "消费金额";
            this.ShouldMoney.Name = "ShouldMoney";
            this.ShouldMoney.ReadOnly = true;
            // 
            // CardNum
            // 
            this.CardNum.DataPropertyName = "CardNum";
            this.CardNum.HeaderText = "客户卡号";
            this.CardNum.Name = "CardNum";
            this.CardNum.ReadOnly = true;
            // 
            // ClientName
            // 
            this.ClientName.DataPropertyName = "ClientName";
            this.ClientName.HeaderText = "客户姓名";
            this.ClientName.Name = "ClientName";
            this.ClientName.ReadOnly = true;
            // 
            // ClientTel
            // 
            this.ClientTel.DataPropertyName = "ClientTel";
            this.ClientTel.HeaderText = "客户电话";
            this.ClientTel.Name = "ClientTel";
            this.ClientTel.ReadOnly = true;
            // 
            // Sex
            // 
            this.Sex.DataPropertyName = "Sex";
            this.Sex.HeaderText = "客户性别";
            this.Sex.Name = "Sex";
            this.Sex.ReadOnly = true;
            // 
            // TotalShould
            // 
            this.TotalShould.DataPropertyName = "TotalMoney";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.TotalShould.DefaultCellStyle = dataGridViewCellStyle12;
            this.TotalShould.HeaderText = "应收总额";
            this.TotalShould.Name = "TotalShould";
            this.TotalShould.ReadOnly = true;
            // 
            // Rebate
            // 
            this.Rebate.DataPropertyName = "Rebate";
            this.Rebate.HeaderText = "折扣";
            this.Rebate.Name = "Rebate";
            this.Rebate.ReadOnly = true;
            // 
            // TotalFact
            // 
            this.TotalFact.DataPropertyName = "TotalFact";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.TotalFact.DefaultCellStyle = dataGridViewCellStyle13;
            this.TotalFact.HeaderText = "实收总额";
            this.TotalFact.Name = "TotalFact";
            this.TotalFact.ReadOnly = true;
            // 
            // CardPay
            // 
            this.CardPay.DataPropertyName = "CardPay";
            this.CardPay.HeaderText = "卡支付";
            this.CardPay.Name = "CardPay";
            this.CardPay.ReadOnly = true;
            // 
            // CashPay
            // 
            this.CashPay.DataPropertyName = "CashPay";
            this.CashPay.HeaderText = "现金支付";
            this.CashPay.Name = "CashPay";
            this.CashPay.ReadOnly = true;
            // 
            // Column12
            // 
            this.Column12.DataPropertyName = "YinLianMoney";
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = "0";
            this.Column12.DefaultCellStyle = dataGridViewCellStyle14;
            this.Column12.HeaderText = "银联支付";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            // 
            // Column13
            // 
            this.Column13.DataPropertyName = "QuanMoney";
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = "0";
            this.Column13.DefaultCellStyle = dataGridViewCellStyle15;
            this.Column13.HeaderText = "券支付";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            // 
            // Column14
            // 
            this.Column14.DataPropertyName = "QiTaMoney";
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = "0";
            this.Column14.DefaultCellStyle = dataGridViewCellStyle16;
            this.Column14.HeaderText = "其它支付";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            // 
            // AppointName
            // 
            this.AppointName.DataPropertyName = "AppointName";
            this.AppointName.HeaderText = "服务";
            this.AppointName.Name = "AppointName";
            this.AppointName.ReadOnly = true;
            // 
            // zlserName
            // 
            this.zlserName.DataPropertyName = "zlserName";
            this.zlserName.HeaderText = "中工";
            this.zlserName.Name = "zlserName";
            this.zlserName.ReadOnly = true;
            // 
            // XzName
            // 
            this.XzName.DataPropertyName = "XzName";
            this.XzName.HeaderText = "助理";
            this.XzName.Name = "XzName";
            this.XzName.ReadOnly = true;
            // 
            // CreateName
            // 
            this.CreateName.DataPropertyName = "CreateName";
            this.CreateName.HeaderText = "操作员";
            this.CreateName.Name = "CreateName";
            this.CreateName.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Controls.Add(this.numericUpDown1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(844, 43);
            this.panel1.TabIndex = 126;
            this.panel1.Visible = false;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.numericUpDown2);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(399, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(238, 41);
            this.panel2.TabIndex = 130;
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Enabled = false;
            this.numericUpDown2.Location = new System.Drawing.Point(110, 8);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(89, 23);
            this.numericUpDown2.TabIndex = 11;
            this.numericUpDown2.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "卡内余次低于：";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(643, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 3;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Enabled = false;
            this.numericUpDown1.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown1.Location = new System.Drawing.Point(292, 11);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(89, 23);
            this.numericUpDown1.TabIndex = 2;
            this.numericUpDown1.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            this.numericUpDown1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown1_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(181, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "卡内余额低于：";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(110, 15);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(54, 18);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "设置";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // dgvClock
            // 
            this.dgvClock.AllowUserToAddRows = false;
            this.dgvClock.AllowUserToDeleteRows = false;
            this.dgvClock.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvClock.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvClock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvClock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.CheckDate,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn200,
            this.CheckState});
            this.dgvClock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvClock.EnableHeadersVisualStyles = false;
            this.dgvClock.Location = new System.Drawing.Point(0, 0);
            this.dgvClock.Name = "dgvClock";
            this.dgvClock.ReadOnly = true;
            this.dgvClock.RowHeadersVisible = false;
            this.dgvClock.RowTemplate.Height = 23;
            this.dgvClock.Size = new System.Drawing.Size(844, 625);
            this.dgvClock.TabIndex = 127;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "EmPName";
            this.dataGridViewTextBoxColumn1.HeaderText = "员工姓名";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "EmpCode";
            this.dataGridViewTextBoxColumn2.HeaderText = "员工编号";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // CheckDate
            // 
            this.CheckDate.DataPropertyName = "CheckDate";
            this.CheckDate.HeaderText = "签到日期";
            this.CheckDate.Name = "CheckDate";
            this.CheckDate.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "CheckTime";
            this.dataGridViewTextBoxColumn4.HeaderText = "签到时间";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn200
            // 
            this.dataGridViewTextBoxColumn200.DataPropertyName = "CheckNote";
            this.dataGridViewTextBoxColumn200.HeaderText = "备注";
            this.dataGridViewTextBoxColumn200.Name = "dataGridViewTextBoxColumn200";
            this.dataGridViewTextBoxColumn200.ReadOnly = true;
            // 
            // CheckState
            // 
            this.CheckState.DataPropertyName = "CheckState";
            this.CheckState.HeaderText = "状态";
            this.CheckState.Name = "CheckState";
            this.CheckState.ReadOnly = true;
            // 
            // dgvRemind
            // 
            this.dgvRemind.AllowUserToAddRows = false;
            this.dgvRemind.AllowUserToDeleteRows = false;
            this.dgvRemind.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRemind.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRemind.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvRemind.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.RemindName,
            this.Column2,
            this.RemindTime,
            this.RemindWay,
            this.dataGridViewTextBoxColumn3,
            this.CreateTime});
            this.dgvRemind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRemind.EnableHeadersVisualStyles = false;
            this.dgvRemind.Location = new System.Drawing.Point(0, 43);
            this.dgvRemind.Name = "dgvRemind";
            this.dgvRemind.ReadOnly = true;
            this.dgvRemind.RowHeadersVisible = false;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvRemind.RowsDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvRemind.RowTemplate.Height = 23;
            this.dgvRemind.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRemind.Size = new System.Drawing.Size(844, 582);
            this.dgvRemind.TabIndex = 128;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // RemindName
            // 
            this.RemindName.DataPropertyName = "RemindName";
            this.RemindName.HeaderText = "提醒名称";
            this.RemindName.Name = "RemindName";
            this.RemindName.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "RemindNote";
            this.Column2.HeaderText = "提醒内容";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // RemindTime
            // 
            this.RemindTime.DataPropertyName = "RemindTime";
            this.RemindTime.HeaderText = "提醒时间";
            this.RemindTime.Name = "RemindTime";
            this.RemindTime.ReadOnly = true;
            // 
            // RemindWay
            // 
            this.RemindWay.DataPropertyName = "RemindWay";
            this.RemindWay.HeaderText = "提醒方式";
            this.RemindWay.Name = "RemindWay";
            this.RemindWay.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "CreateName";
            this.dataGridViewTextBoxColumn3.HeaderText = "操作员";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // CreateTime
            // 
            this.CreateTime.DataPropertyName = "CreateTime";
            this.CreateTime.HeaderText = "操作时间";
            this.CreateTime.Name = "CreateTime";
            this.CreateTime.ReadOnly = true;
            // 
            // DgvDeduct
            // 
            this.DgvDeduct.AllowUserToAddRows = false;
            this.DgvDeduct.AllowUserToDeleteRows = false;
            this.DgvDeduct.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvDeduct.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvDeduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.DgvDeduct.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.Column9,
            this.Column4,
            this.Column3,
            this.Column8,
            this.Column5,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10});
            this.DgvDeduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvDeduct.EnableHeadersVisualStyles = false;
            this.DgvDeduct.Location = new System.Drawing.Point(0, 43);
            this.DgvDeduct.Name = "DgvDeduct";
            this.DgvDeduct.ReadOnly = true;
            this.DgvDeduct.RowHeadersVisible = false;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DgvDeduct.RowsDefaultCellStyle = dataGridViewCellStyle21;
            this.DgvDeduct.RowTemplate.Height = 23;
            this.DgvDeduct.Size = new System.Drawing.Size(844, 582);
            this.DgvDeduct.TabIndex = 129;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "EMPcode";
            this.dataGridViewTextBoxColumn5.HeaderText = "员工编号";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Visible = false;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "EmpNAME";
            this.dataGridViewTextBoxColumn6.HeaderText = "员工姓名";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "EmpMobile";
            this.dataGridViewTextBoxColumn7.HeaderText = "员工电话";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Visible = false;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "totalDeduct";
            this.Column9.HeaderText = "提成总额";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "XfDeductMoney";
            this.Column4.HeaderText = "消费提成";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "BCDeductMoney";
            this.Column3.HeaderText = "办卡提成";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "ChongZhiMoney";
            this.Column8.HeaderText = "充值提成";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "ElseDeduct";
            this.Column5.HeaderText = "其他提成";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "DeductNote";
            this.dataGridViewTextBoxColumn8.HeaderText = "备注信息";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "CreateName";
            this.dataGridViewTextBoxColumn9.HeaderText = "操作员";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "CreateTime";
            this.dataGridViewTextBoxColumn10.HeaderText = "操作时间";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolShowSex});
            this.statusStrip1.Location = new System.Drawing.Point(0, 603);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(844, 22);
            this.statusStrip1.TabIndex = 130;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolShowSex
            // 
            this.toolShowSex.Name = "toolShowSex";
            this.toolShowSex.Size = new System.Drawing.Size(0, 17);
            // 
            // Frm_RmdDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(844, 625);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.DgvDeduct);
            this.Controls.Add(this.dgvRemind);
            this.Controls.Add(this.dgvRecharge);
            this.Controls.Add(this.dgvcreatecard);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvEmpInfo);
            this.Controls.Add(this.dgvClock);
            this.Controls.Add(this.dgvExpense);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_RmdDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "详情";
            this.Load += new System.EventHandler(this.Frm_RmdDetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_RmdDetail_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmpInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvcreatecard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExpense)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRemind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvDeduct)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.DataGridView dgvEmpInfo;
        private System.Windows.Forms.DataGridView dgvcreatecard;
        private System.Windows.Forms.DataGridView dgvRecharge;
        private System.Windows.Forms.DataGridView dgvExpense;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvClock;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn200;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckState;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.DataGridViewTextBoxColumn VipCode1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardCode1;
        private System.Windows.Forms.DataGridViewTextBoxColumn VipName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn VipPhone1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardSort1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardRebate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateTime1;
        private System.Windows.Forms.DataGridViewTextBoxColumn VipBirth;
        private System.Windows.Forms.DataGridViewTextBoxColumn Deductemp;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardGrant;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardTimes;
        private System.Windows.Forms.DataGridViewTextBoxColumn Creater1;
        public System.Windows.Forms.DataGridView dgvRemind;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RemindName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn RemindTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn RemindWay;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateTime;
        private System.Windows.Forms.DataGridView DgvDeduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateTime4;
        private System.Windows.Forms.DataGridViewTextBoxColumn vrechargeMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn VRFactMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn VipCode3;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardType3;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardName3;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardNum3;
        private System.Windows.Forms.DataGridViewTextBoxColumn VipName3;
        private System.Windows.Forms.DataGridViewTextBoxColumn VipMobile3;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardMoney3;
        private System.Windows.Forms.DataGridViewTextBoxColumn VRCreateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn empName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BirthNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn empBirth;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolShowSex;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateTime5;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn NSgNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemsRebate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShouldMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClientName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClientTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sex;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalShould;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rebate;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalFact;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardPay;
        private System.Windows.Forms.DataGridViewTextBoxColumn CashPay;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn AppointName;
        private System.Windows.Forms.DataGridViewTextBoxColumn zlserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn XzName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateName;
    }
}
