namespace QuadaDor
{
    partial class Frm_CardSet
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabJC = new System.Windows.Forms.TabPage();
            this.panelJC = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtJCname = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nudJCcreate = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbServe = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.nudJCUse = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.nudjc = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numChongZhiJiCi = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbtimes = new System.Windows.Forms.ComboBox();
            this.btnJCADD = new System.Windows.Forms.Button();
            this.btnJCupdate = new System.Windows.Forms.Button();
            this.btnJCdEL = new System.Windows.Forms.Button();
            this.btnJCclose = new System.Windows.Forms.Button();
            this.dgvTimes = new System.Windows.Forms.DataGridView();
            this.colJCJCID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJCCardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJCCreateMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJCServeInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJCUseTimes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJCJcDeduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJCXiaoFeiTiCheng = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJCCreateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJCCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabCZ = new System.Windows.Forms.TabPage();
            this.panelCZ = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.CZtxtName = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.CZnudCreat = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.CZnudGoods = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.CZnudServer = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.numMeiRongCZ = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.numTangRanCZ = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.numDJSPCZ = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.numQiTaCZ = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.nudcz = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.numChongZhiChuZhe = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbchuzhi = new System.Windows.Forms.ComboBox();
            this.btnCZadd = new System.Windows.Forms.Button();
            this.btnCZUpdate = new System.Windows.Forms.Button();
            this.btnCZDEL = new System.Windows.Forms.Button();
            this.btnCZClose = new System.Windows.Forms.Button();
            this.DgvCZK = new System.Windows.Forms.DataGridView();
            this.colCZID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCZCardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCZCreateMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCZGoodsRebate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCZServeRebate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCZMeiRongRebate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCZTangRanRebate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCZDingJiaRebate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCZQiTaRebate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCZCzDeduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCZChongZhiTiChengCZK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCZCreateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCZCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabZK = new System.Windows.Forms.TabPage();
            this.panelZK = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.ZKtxtname = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.ZKnudcreate = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.ZKnudgrant = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.nudzkGoods = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.nudZKSer = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.zkMeiRongZK = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.zkTangRanZK = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.zkDingJiaZK = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.zkQiTaZK = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.nudzkDeduct = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.numChongZhiZengKuai = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.cmbZk = new System.Windows.Forms.ComboBox();
            this.btnZKadd = new System.Windows.Forms.Button();
            this.btnZKupdate = new System.Windows.Forms.Button();
            this.btnZKDEL = new System.Windows.Forms.Button();
            this.btnZKclose = new System.Windows.Forms.Button();
            this.dgvGrant = new System.Windows.Forms.DataGridView();
            this.colZKZKID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZKCardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZKCreateMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZKGrantMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZKGoodsRebate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZKServeRebate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZKMeiRongRebate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZKTangRanRebate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZKDingJiaRebate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZKQiTaRebate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZKZkDeduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZKChongZhiTCzkk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZKCreateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZKCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabJF = new System.Windows.Forms.TabPage();
            this.panelJF = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.JFtxtName = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.JFnudCreate = new System.Windows.Forms.NumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.nudjf = new System.Windows.Forms.NumericUpDown();
            this.label34 = new System.Windows.Forms.Label();
            this.JFnudgoodsmoney = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.JFnudgoodsjf = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.cmbJf = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.JFnudsermoney = new System.Windows.Forms.NumericUpDown();
            this.label38 = new System.Windows.Forms.Label();
            this.JFnudserjf = new System.Windows.Forms.NumericUpDown();
            this.btnJFADD = new System.Windows.Forms.Button();
            this.btnJFupdate = new System.Windows.Forms.Button();
            this.btnJFdel = new System.Windows.Forms.Button();
            this.btnJFclose = new System.Windows.Forms.Button();
            this.dgvScore = new System.Windows.Forms.DataGridView();
            this.colJFJFID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJFCardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJFCreateMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJFGoodsMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJFGoodsIntegral = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJFServeMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJFServeIntegral = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJFJfDeduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJFCreateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJFCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabTC = new System.Windows.Forms.TabPage();
            this.panelTC = new System.Windows.Forms.Panel();
            this.label39 = new System.Windows.Forms.Label();
            this.txtTCName = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.nudTCBanKa = new System.Windows.Forms.NumericUpDown();
            this.label41 = new System.Windows.Forms.Label();
            this.nudTCGoodsRebate = new System.Windows.Forms.NumericUpDown();
            this.label42 = new System.Windows.Forms.Label();
            this.nudTCServerRebate = new System.Windows.Forms.NumericUpDown();
            this.label43 = new System.Windows.Forms.Label();
            this.tcMeiRongZK = new System.Windows.Forms.NumericUpDown();
            this.label44 = new System.Windows.Forms.Label();
            this.tcTangRanZK = new System.Windows.Forms.NumericUpDown();
            this.label45 = new System.Windows.Forms.Label();
            this.tcDingJiaZK = new System.Windows.Forms.NumericUpDown();
            this.label46 = new System.Windows.Forms.Label();
            this.tcQiTaZK = new System.Windows.Forms.NumericUpDown();
            this.label47 = new System.Windows.Forms.Label();
            this.nudTCBanKaDeduct = new System.Windows.Forms.NumericUpDown();
            this.label48 = new System.Windows.Forms.Label();
            this.nudTCChongZhiDeduct = new System.Windows.Forms.NumericUpDown();
            this.label49 = new System.Windows.Forms.Label();
            this.cmbtc = new System.Windows.Forms.ComboBox();
            this.btnTCItems = new System.Windows.Forms.Button();
            this.btnTCadd = new System.Windows.Forms.Button();
            this.btnTCupdate = new System.Windows.Forms.Button();
            this.btnTCdel = new System.Windows.Forms.Button();
            this.btnTCclose = new System.Windows.Forms.Button();
            this.dgvTaoCan = new System.Windows.Forms.DataGridView();
            this.colTCTCID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTCCardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTCCreateMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTCGoodsRebate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTCServeRebate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTCBcDeduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTCCzDeduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTCCreateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTCCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMainServers = new System.Windows.Forms.DataGridView();
            this.ItemsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UseTimes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValidTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemsNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1.SuspendLayout();
            this.tabJC.SuspendLayout();
            this.panelJC.SuspendLayout();
            this.tabCZ.SuspendLayout();
            this.panelCZ.SuspendLayout();
            this.tabZK.SuspendLayout();
            this.panelZK.SuspendLayout();
            this.tabJF.SuspendLayout();
            this.panelJF.SuspendLayout();
            this.tabTC.SuspendLayout();
            this.panelTC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudJCcreate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudJCUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudjc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChongZhiJiCi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CZnudCreat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CZnudGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CZnudServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMeiRongCZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTangRanCZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDJSPCZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQiTaCZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudcz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChongZhiChuZhe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZKnudcreate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZKnudgrant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudzkGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZKSer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zkMeiRongZK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zkTangRanZK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zkDingJiaZK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zkQiTaZK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudzkDeduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChongZhiZengKuai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JFnudCreate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudjf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JFnudgoodsmoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JFnudgoodsjf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JFnudsermoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JFnudserjf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCBanKa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGoodsRebate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCServerRebate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcMeiRongZK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcTangRanZK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcDingJiaZK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcQiTaZK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCBanKaDeduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCChongZhiDeduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvCZK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaoCan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMainServers)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabJC);
            this.tabControl1.Controls.Add(this.tabCZ);
            this.tabControl1.Controls.Add(this.tabZK);
            this.tabControl1.Controls.Add(this.tabJF);
            this.tabControl1.Controls.Add(this.tabTC);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(880, 600);
            this.tabControl1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 18);
            this.label1.Text = "卡类名称：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtJCname
            // 
            this.txtJCname.ForeColor = System.Drawing.Color.DarkGray;
            this.txtJCname.Location = new System.Drawing.Point(150, 15);
            this.txtJCname.Name = "txtJCname";
            this.txtJCname.Size = new System.Drawing.Size(140, 23);
            this.txtJCname.TabIndex = 0;
            this.txtJCname.Text = "可输入百元八次卡等";
            this.txtJCname.Enter += new System.EventHandler(this.txtName_Enter);
            this.txtJCname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_Enter);
            this.txtJCname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtJCname_KeyDown);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(290, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 18);
            this.label2.Text = "办卡金额：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudJCcreate
            // 
            this.nudJCcreate.DecimalPlaces = 2;
            this.nudJCcreate.Location = new System.Drawing.Point(430, 15);
            this.nudJCcreate.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudJCcreate.Name = "nudJCcreate";
            this.nudJCcreate.Size = new System.Drawing.Size(140, 23);
            this.nudJCcreate.TabIndex = 1;
            this.nudJCcreate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudJCcreate_KeyDown);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(570, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(135, 18);
            this.label3.Text = "服务项目：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbServe
            // 
            this.cmbServe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbServe.FormattingEnabled = true;
            this.cmbServe.Location = new System.Drawing.Point(710, 15);
            this.cmbServe.Name = "cmbServe";
            this.cmbServe.Size = new System.Drawing.Size(140, 23);
            this.cmbServe.TabIndex = 2;
            this.cmbServe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbServe_KeyDown);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(135, 18);
            this.label4.Text = "使用次数：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudJCUse
            // 
            this.nudJCUse.Location = new System.Drawing.Point(150, 48);
            this.nudJCUse.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudJCUse.Name = "nudJCUse";
            this.nudJCUse.Size = new System.Drawing.Size(140, 23);
            this.nudJCUse.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(290, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(135, 18);
            this.label5.Text = "提成扣点：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudjc
            // 
            this.nudjc.DecimalPlaces = 2;
            this.nudjc.Location = new System.Drawing.Point(430, 48);
            this.nudjc.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudjc.Name = "nudjc";
            this.nudjc.Size = new System.Drawing.Size(140, 23);
            this.nudjc.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(570, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(135, 18);
            this.label6.Text = "充值提成：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numChongZhiJiCi
            // 
            this.numChongZhiJiCi.DecimalPlaces = 2;
            this.numChongZhiJiCi.Location = new System.Drawing.Point(710, 48);
            this.numChongZhiJiCi.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numChongZhiJiCi.Name = "numChongZhiJiCi";
            this.numChongZhiJiCi.Size = new System.Drawing.Size(140, 23);
            this.numChongZhiJiCi.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(135, 18);
            this.label7.Text = "提成方式：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbtimes
            // 
            this.cmbtimes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtimes.FormattingEnabled = true;
            this.cmbtimes.Items.AddRange(new object[] {
            "按折扣计算",
            "按储值金额计算"});
            this.cmbtimes.Location = new System.Drawing.Point(150, 81);
            this.cmbtimes.Name = "cmbtimes";
            this.cmbtimes.Size = new System.Drawing.Size(140, 23);
            this.cmbtimes.TabIndex = 6;
            // 
            // btnJCADD
            // 
            this.btnJCADD.Location = new System.Drawing.Point(400, 119);
            this.btnJCADD.Name = "btnJCADD";
            this.btnJCADD.Size = new System.Drawing.Size(90, 28);
            this.btnJCADD.TabIndex = 7;
            this.btnJCADD.Text = "添加";
            this.btnJCADD.UseVisualStyleBackColor = true;
            this.btnJCADD.Click += new System.EventHandler(this.btnJCADD_Click);
            // 
            // btnJCupdate
            // 
            this.btnJCupdate.Location = new System.Drawing.Point(510, 119);
            this.btnJCupdate.Name = "btnJCupdate";
            this.btnJCupdate.Size = new System.Drawing.Size(90, 28);
            this.btnJCupdate.TabIndex = 8;
            this.btnJCupdate.Text = "修改";
            this.btnJCupdate.UseVisualStyleBackColor = true;
            this.btnJCupdate.Click += new System.EventHandler(this.btnJCupdate_Click);
            // 
            // btnJCdEL
            // 
            this.btnJCdEL.Location = new System.Drawing.Point(620, 119);
            this.btnJCdEL.Name = "btnJCdEL";
            this.btnJCdEL.Size = new System.Drawing.Size(90, 28);
            this.btnJCdEL.TabIndex = 9;
            this.btnJCdEL.Text = "删除";
            this.btnJCdEL.UseVisualStyleBackColor = true;
            this.btnJCdEL.Click += new System.EventHandler(this.btnJCdEL_Click);
            // 
            // btnJCclose
            // 
            this.btnJCclose.Location = new System.Drawing.Point(730, 119);
            this.btnJCclose.Name = "btnJCclose";
            this.btnJCclose.Size = new System.Drawing.Size(90, 28);
            this.btnJCclose.TabIndex = 10;
            this.btnJCclose.Text = "关闭";
            this.btnJCclose.UseVisualStyleBackColor = true;
            this.btnJCclose.Click += new System.EventHandler(this.btnJCclose_Click);
            // 
            // panelJC
            // 
            this.panelJC.Controls.Add(this.label1);
            this.panelJC.Controls.Add(this.txtJCname);
            this.panelJC.Controls.Add(this.label2);
            this.panelJC.Controls.Add(this.nudJCcreate);
            this.panelJC.Controls.Add(this.label3);
            this.panelJC.Controls.Add(this.cmbServe);
            this.panelJC.Controls.Add(this.label4);
            this.panelJC.Controls.Add(this.nudJCUse);
            this.panelJC.Controls.Add(this.label5);
            this.panelJC.Controls.Add(this.nudjc);
            this.panelJC.Controls.Add(this.label6);
            this.panelJC.Controls.Add(this.numChongZhiJiCi);
            this.panelJC.Controls.Add(this.label7);
            this.panelJC.Controls.Add(this.cmbtimes);
            this.panelJC.Controls.Add(this.btnJCADD);
            this.panelJC.Controls.Add(this.btnJCupdate);
            this.panelJC.Controls.Add(this.btnJCdEL);
            this.panelJC.Controls.Add(this.btnJCclose);
            this.panelJC.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelJC.Name = "panelJC";
            this.panelJC.Size = new System.Drawing.Size(872, 159);
            // 
            // dgvTimes
            // 
            this.dgvTimes.AllowUserToAddRows = false;
            this.dgvTimes.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.dgvTimes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTimes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTimes.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvTimes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colJCJCID,
            this.colJCCardName,
            this.colJCCreateMoney,
            this.colJCServeInfo,
            this.colJCUseTimes,
            this.colJCJcDeduct,
            this.colJCXiaoFeiTiCheng,
            this.colJCCreateName,
            this.colJCCreateTime});
            this.dgvTimes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTimes.MultiSelect = false;
            this.dgvTimes.Name = "dgvTimes";
            this.dgvTimes.ReadOnly = true;
            this.dgvTimes.RowHeadersVisible = false;
            this.dgvTimes.RowTemplate.Height = 23;
            this.dgvTimes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTimes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTimes_CellClick);
            // 
            // colJCJCID
            // 
            this.colJCJCID.DataPropertyName = "ID";
            this.colJCJCID.HeaderText = "编号";
            this.colJCJCID.Name = "JCID";
            this.colJCJCID.Visible = false;
            // 
            // colJCCardName
            // 
            this.colJCCardName.DataPropertyName = "CardName";
            this.colJCCardName.HeaderText = "卡类名称";
            this.colJCCardName.Name = "CardName";
            // 
            // colJCCreateMoney
            // 
            this.colJCCreateMoney.DataPropertyName = "CreateMoney";
            this.colJCCreateMoney.HeaderText = "办卡金额";
            this.colJCCreateMoney.Name = "CreateMoney";
            // 
            // colJCServeInfo
            // 
            this.colJCServeInfo.DataPropertyName = "ServeInfo";
            this.colJCServeInfo.HeaderText = "服务项目";
            this.colJCServeInfo.Name = "ServeInfo";
            // 
            // colJCUseTimes
            // 
            this.colJCUseTimes.DataPropertyName = "UseTimes";
            this.colJCUseTimes.HeaderText = "使用次数";
            this.colJCUseTimes.Name = "UseTimes";
            // 
            // colJCJcDeduct
            // 
            this.colJCJcDeduct.DataPropertyName = "JcDeduct";
            this.colJCJcDeduct.HeaderText = "提成扣点";
            this.colJCJcDeduct.Name = "JcDeduct";
            // 
            // colJCXiaoFeiTiCheng
            // 
            this.colJCXiaoFeiTiCheng.DataPropertyName = "XiaoFeiTiCheng";
            this.colJCXiaoFeiTiCheng.HeaderText = "充值提成";
            this.colJCXiaoFeiTiCheng.Name = "XiaoFeiTiCheng";
            // 
            // colJCCreateName
            // 
            this.colJCCreateName.DataPropertyName = "CreateName";
            this.colJCCreateName.HeaderText = "创建人";
            this.colJCCreateName.Name = "CreateName";
            // 
            // colJCCreateTime
            // 
            this.colJCCreateTime.DataPropertyName = "CreateTime";
            dataGridViewCellStyle2.Format = "yyyy-MM-dd HH:mm";
            this.colJCCreateTime.DefaultCellStyle = dataGridViewCellStyle2;
            this.colJCCreateTime.HeaderText = "创建时间";
            this.colJCCreateTime.Name = "CreateTime";
            // 
            // tabJC
            // 
            this.tabJC.Controls.Add(this.dgvTimes);
            this.tabJC.Controls.Add(this.panelJC);
            this.tabJC.Name = "tabJC";
            this.tabJC.Padding = new System.Windows.Forms.Padding(3);
            this.tabJC.Text = "计次卡";
            this.tabJC.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(135, 18);
            this.label8.Text = "卡类名称：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CZtxtName
            // 
            this.CZtxtName.ForeColor = System.Drawing.Color.DarkGray;
            this.CZtxtName.Location = new System.Drawing.Point(150, 15);
            this.CZtxtName.Name = "CZtxtName";
            this.CZtxtName.Size = new System.Drawing.Size(140, 23);
            this.CZtxtName.TabIndex = 0;
            this.CZtxtName.Text = "可输入金卡/银卡等";
            this.CZtxtName.Enter += new System.EventHandler(this.txtName_Enter);
            this.CZtxtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_Enter);
            this.CZtxtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CZtxtName_KeyDown);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(290, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(135, 18);
            this.label9.Text = "办卡金额：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CZnudCreat
            // 
            this.CZnudCreat.DecimalPlaces = 2;
            this.CZnudCreat.Location = new System.Drawing.Point(430, 15);
            this.CZnudCreat.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.CZnudCreat.Name = "CZnudCreat";
            this.CZnudCreat.Size = new System.Drawing.Size(140, 23);
            this.CZnudCreat.TabIndex = 1;
            this.CZnudCreat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CZnudCreat_KeyDown);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(570, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(135, 18);
            this.label10.Text = "商品折扣(%)：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CZnudGoods
            // 
            this.CZnudGoods.DecimalPlaces = 1;
            this.CZnudGoods.Location = new System.Drawing.Point(710, 15);
            this.CZnudGoods.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.CZnudGoods.Name = "CZnudGoods";
            this.CZnudGoods.Size = new System.Drawing.Size(140, 23);
            this.CZnudGoods.TabIndex = 2;
            this.CZnudGoods.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.CZnudGoods.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CZnudGoods_KeyDown);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 51);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(135, 18);
            this.label11.Text = "服务折扣(%)：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CZnudServer
            // 
            this.CZnudServer.DecimalPlaces = 1;
            this.CZnudServer.Location = new System.Drawing.Point(150, 48);
            this.CZnudServer.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.CZnudServer.Name = "CZnudServer";
            this.CZnudServer.Size = new System.Drawing.Size(140, 23);
            this.CZnudServer.TabIndex = 3;
            this.CZnudServer.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(290, 51);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(135, 18);
            this.label12.Text = "美容折扣(%)：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numMeiRongCZ
            // 
            this.numMeiRongCZ.Location = new System.Drawing.Point(430, 48);
            this.numMeiRongCZ.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numMeiRongCZ.Name = "numMeiRongCZ";
            this.numMeiRongCZ.Size = new System.Drawing.Size(140, 23);
            this.numMeiRongCZ.TabIndex = 4;
            this.numMeiRongCZ.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(570, 51);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(135, 18);
            this.label13.Text = "烫染折扣(%)：";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numTangRanCZ
            // 
            this.numTangRanCZ.Location = new System.Drawing.Point(710, 48);
            this.numTangRanCZ.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numTangRanCZ.Name = "numTangRanCZ";
            this.numTangRanCZ.Size = new System.Drawing.Size(140, 23);
            this.numTangRanCZ.TabIndex = 5;
            this.numTangRanCZ.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 84);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(135, 18);
            this.label14.Text = "定价商品折扣(%)：";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numDJSPCZ
            // 
            this.numDJSPCZ.Location = new System.Drawing.Point(150, 81);
            this.numDJSPCZ.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numDJSPCZ.Name = "numDJSPCZ";
            this.numDJSPCZ.Size = new System.Drawing.Size(140, 23);
            this.numDJSPCZ.TabIndex = 6;
            this.numDJSPCZ.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(290, 84);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(135, 18);
            this.label15.Text = "其它折扣(%)：";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numQiTaCZ
            // 
            this.numQiTaCZ.Location = new System.Drawing.Point(430, 81);
            this.numQiTaCZ.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numQiTaCZ.Name = "numQiTaCZ";
            this.numQiTaCZ.Size = new System.Drawing.Size(140, 23);
            this.numQiTaCZ.TabIndex = 7;
            this.numQiTaCZ.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(570, 84);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(135, 18);
            this.label16.Text = "提成扣点：";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudcz
            // 
            this.nudcz.DecimalPlaces = 2;
            this.nudcz.Location = new System.Drawing.Point(710, 81);
            this.nudcz.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudcz.Name = "nudcz";
            this.nudcz.Size = new System.Drawing.Size(140, 23);
            this.nudcz.TabIndex = 8;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(10, 117);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(135, 18);
            this.label17.Text = "充值提成：";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numChongZhiChuZhe
            // 
            this.numChongZhiChuZhe.DecimalPlaces = 2;
            this.numChongZhiChuZhe.Location = new System.Drawing.Point(150, 114);
            this.numChongZhiChuZhe.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numChongZhiChuZhe.Name = "numChongZhiChuZhe";
            this.numChongZhiChuZhe.Size = new System.Drawing.Size(140, 23);
            this.numChongZhiChuZhe.TabIndex = 9;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(290, 117);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(135, 18);
            this.label18.Text = "提成方式：";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbchuzhi
            // 
            this.cmbchuzhi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbchuzhi.FormattingEnabled = true;
            this.cmbchuzhi.Items.AddRange(new object[] {
            "按折扣计算",
            "按储值金额计算"});
            this.cmbchuzhi.Location = new System.Drawing.Point(430, 114);
            this.cmbchuzhi.Name = "cmbchuzhi";
            this.cmbchuzhi.Size = new System.Drawing.Size(140, 23);
            this.cmbchuzhi.TabIndex = 10;
            // 
            // btnCZadd
            // 
            this.btnCZadd.Location = new System.Drawing.Point(400, 152);
            this.btnCZadd.Name = "btnCZadd";
            this.btnCZadd.Size = new System.Drawing.Size(90, 28);
            this.btnCZadd.TabIndex = 11;
            this.btnCZadd.Text = "添加";
            this.btnCZadd.UseVisualStyleBackColor = true;
            this.btnCZadd.Click += new System.EventHandler(this.btnCZadd_Click);
            // 
            // btnCZUpdate
            // 
            this.btnCZUpdate.Location = new System.Drawing.Point(510, 152);
            this.btnCZUpdate.Name = "btnCZUpdate";
            this.btnCZUpdate.Size = new System.Drawing.Size(90, 28);
            this.btnCZUpdate.TabIndex = 12;
            this.btnCZUpdate.Text = "修改";
            this.btnCZUpdate.UseVisualStyleBackColor = true;
            this.btnCZUpdate.Click += new System.EventHandler(this.btnCZUpdate_Click);
            // 
            // btnCZDEL
            // 
            this.btnCZDEL.Location = new System.Drawing.Point(620, 152);
            this.btnCZDEL.Name = "btnCZDEL";
            this.btnCZDEL.Size = new System.Drawing.Size(90, 28);
            this.btnCZDEL.TabIndex = 13;
            this.btnCZDEL.Text = "删除";
            this.btnCZDEL.UseVisualStyleBackColor = true;
            this.btnCZDEL.Click += new System.EventHandler(this.btnCZDEL_Click);
            // 
            // btnCZClose
            // 
            this.btnCZClose.Location = new System.Drawing.Point(730, 152);
            this.btnCZClose.Name = "btnCZClose";
            this.btnCZClose.Size = new System.Drawing.Size(90, 28);
            this.btnCZClose.TabIndex = 14;
            this.btnCZClose.Text = "关闭";
            this.btnCZClose.UseVisualStyleBackColor = true;
            this.btnCZClose.Click += new System.EventHandler(this.btnCZClose_Click);
            // 
            // panelCZ
            // 
            this.panelCZ.Controls.Add(this.label8);
            this.panelCZ.Controls.Add(this.CZtxtName);
            this.panelCZ.Controls.Add(this.label9);
            this.panelCZ.Controls.Add(this.CZnudCreat);
            this.panelCZ.Controls.Add(this.label10);
            this.panelCZ.Controls.Add(this.CZnudGoods);
            this.panelCZ.Controls.Add(this.label11);
            this.panelCZ.Controls.Add(this.CZnudServer);
            this.panelCZ.Controls.Add(this.label12);
            this.panelCZ.Controls.Add(this.numMeiRongCZ);
            this.panelCZ.Controls.Add(this.label13);
            this.panelCZ.Controls.Add(this.numTangRanCZ);
            this.panelCZ.Controls.Add(this.label14);
            this.panelCZ.Controls.Add(this.numDJSPCZ);
            this.panelCZ.Controls.Add(this.label15);
            this.panelCZ.Controls.Add(this.numQiTaCZ);
            this.panelCZ.Controls.Add(this.label16);
            this.panelCZ.Controls.Add(this.nudcz);
            this.panelCZ.Controls.Add(this.label17);
            this.panelCZ.Controls.Add(this.numChongZhiChuZhe);
            this.panelCZ.Controls.Add(this.label18);
            this.panelCZ.Controls.Add(this.cmbchuzhi);
            this.panelCZ.Controls.Add(this.btnCZadd);
            this.panelCZ.Controls.Add(this.btnCZUpdate);
            this.panelCZ.Controls.Add(this.btnCZDEL);
            this.panelCZ.Controls.Add(this.btnCZClose);
            this.panelCZ.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCZ.Name = "panelCZ";
            this.panelCZ.Size = new System.Drawing.Size(872, 192);
            // 
            // DgvCZK
            // 
            this.DgvCZK.AllowUserToAddRows = false;
            this.DgvCZK.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Info;
            this.DgvCZK.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvCZK.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvCZK.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.DgvCZK.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCZID,
            this.colCZCardName,
            this.colCZCreateMoney,
            this.colCZGoodsRebate,
            this.colCZServeRebate,
            this.colCZMeiRongRebate,
            this.colCZTangRanRebate,
            this.colCZDingJiaRebate,
            this.colCZQiTaRebate,
            this.colCZCzDeduct,
            this.colCZChongZhiTiChengCZK,
            this.colCZCreateName,
            this.colCZCreateTime});
            this.DgvCZK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvCZK.MultiSelect = false;
            this.DgvCZK.Name = "DgvCZK";
            this.DgvCZK.ReadOnly = true;
            this.DgvCZK.RowHeadersVisible = false;
            this.DgvCZK.RowTemplate.Height = 23;
            this.DgvCZK.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvCZK.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvCZK_CellClick);
            this.DgvCZK.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvCZK_CellContentClick);
            // 
            // colCZID
            // 
            this.colCZID.DataPropertyName = "ID";
            this.colCZID.HeaderText = "编号";
            this.colCZID.Name = "ID";
            this.colCZID.Visible = false;
            // 
            // colCZCardName
            // 
            this.colCZCardName.DataPropertyName = "CardName";
            this.colCZCardName.HeaderText = "卡类名称";
            this.colCZCardName.Name = "CardName";
            // 
            // colCZCreateMoney
            // 
            this.colCZCreateMoney.DataPropertyName = "CreateMoney";
            this.colCZCreateMoney.HeaderText = "办卡金额";
            this.colCZCreateMoney.Name = "CreateMoney";
            // 
            // colCZGoodsRebate
            // 
            this.colCZGoodsRebate.DataPropertyName = "GoodsRebate";
            this.colCZGoodsRebate.HeaderText = "商品折扣";
            this.colCZGoodsRebate.Name = "GoodsRebate";
            // 
            // colCZServeRebate
            // 
            this.colCZServeRebate.DataPropertyName = "ServeRebate";
            this.colCZServeRebate.HeaderText = "服务折扣";
            this.colCZServeRebate.Name = "ServeRebate";
            // 
            // colCZMeiRongRebate
            // 
            this.colCZMeiRongRebate.DataPropertyName = "MeiRongRebate";
            this.colCZMeiRongRebate.HeaderText = "美容折扣";
            this.colCZMeiRongRebate.Name = "MeiRongRebate";
            // 
            // colCZTangRanRebate
            // 
            this.colCZTangRanRebate.DataPropertyName = "TangRanRebate";
            this.colCZTangRanRebate.HeaderText = "烫染折扣";
            this.colCZTangRanRebate.Name = "TangRanRebate";
            // 
            // colCZDingJiaRebate
            // 
            this.colCZDingJiaRebate.DataPropertyName = "DingJiaRebate";
            this.colCZDingJiaRebate.HeaderText = "定价商品折扣";
            this.colCZDingJiaRebate.Name = "DingJiaRebate";
            // 
            // colCZQiTaRebate
            // 
            this.colCZQiTaRebate.DataPropertyName = "QiTaRebate";
            this.colCZQiTaRebate.HeaderText = "其它折扣";
            this.colCZQiTaRebate.Name = "QiTaRebate";
            // 
            // colCZCzDeduct
            // 
            this.colCZCzDeduct.DataPropertyName = "CzDeduct";
            this.colCZCzDeduct.HeaderText = "提成扣点";
            this.colCZCzDeduct.Name = "CzDeduct";
            // 
            // colCZChongZhiTiChengCZK
            // 
            this.colCZChongZhiTiChengCZK.DataPropertyName = "ChongZhiTiChengCZK";
            this.colCZChongZhiTiChengCZK.HeaderText = "充值提成";
            this.colCZChongZhiTiChengCZK.Name = "ChongZhiTiChengCZK";
            // 
            // colCZCreateName
            // 
            this.colCZCreateName.DataPropertyName = "CreateName";
            this.colCZCreateName.HeaderText = "创建人";
            this.colCZCreateName.Name = "CreateName";
            // 
            // colCZCreateTime
            // 
            this.colCZCreateTime.DataPropertyName = "CreateTime";
            dataGridViewCellStyle4.Format = "yyyy-MM-dd HH:mm";
            this.colCZCreateTime.DefaultCellStyle = dataGridViewCellStyle4;
            this.colCZCreateTime.HeaderText = "创建时间";
            this.colCZCreateTime.Name = "CreateTime";
            // 
            // tabCZ
            // 
            this.tabCZ.Controls.Add(this.DgvCZK);
            this.tabCZ.Controls.Add(this.panelCZ);
            this.tabCZ.Name = "tabCZ";
            this.tabCZ.Padding = new System.Windows.Forms.Padding(3);
            this.tabCZ.Text = "储值卡";
            this.tabCZ.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(10, 18);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(135, 18);
            this.label19.Text = "卡类名称：";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ZKtxtname
            // 
            this.ZKtxtname.ForeColor = System.Drawing.Color.DarkGray;
            this.ZKtxtname.Location = new System.Drawing.Point(150, 15);
            this.ZKtxtname.Name = "ZKtxtname";
            this.ZKtxtname.Size = new System.Drawing.Size(140, 23);
            this.ZKtxtname.TabIndex = 0;
            this.ZKtxtname.Text = "可输入金卡/银卡等";
            this.ZKtxtname.Enter += new System.EventHandler(this.txtName_Enter);
            this.ZKtxtname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_Enter);
            this.ZKtxtname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ZKtxtname_KeyDown);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(290, 18);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(135, 18);
            this.label20.Text = "办卡金额：";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ZKnudcreate
            // 
            this.ZKnudcreate.DecimalPlaces = 2;
            this.ZKnudcreate.Location = new System.Drawing.Point(430, 15);
            this.ZKnudcreate.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.ZKnudcreate.Name = "ZKnudcreate";
            this.ZKnudcreate.Size = new System.Drawing.Size(140, 23);
            this.ZKnudcreate.TabIndex = 1;
            this.ZKnudcreate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ZKnudcreate_KeyDown);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(570, 18);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(135, 18);
            this.label21.Text = "赠送金额：";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ZKnudgrant
            // 
            this.ZKnudgrant.DecimalPlaces = 2;
            this.ZKnudgrant.Location = new System.Drawing.Point(710, 15);
            this.ZKnudgrant.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.ZKnudgrant.Name = "ZKnudgrant";
            this.ZKnudgrant.Size = new System.Drawing.Size(140, 23);
            this.ZKnudgrant.TabIndex = 2;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(10, 51);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(135, 18);
            this.label22.Text = "商品折扣(%)：";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudzkGoods
            // 
            this.nudzkGoods.DecimalPlaces = 1;
            this.nudzkGoods.Location = new System.Drawing.Point(150, 48);
            this.nudzkGoods.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudzkGoods.Name = "nudzkGoods";
            this.nudzkGoods.Size = new System.Drawing.Size(140, 23);
            this.nudzkGoods.TabIndex = 3;
            this.nudzkGoods.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(290, 51);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(135, 18);
            this.label23.Text = "服务折扣(%)：";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudZKSer
            // 
            this.nudZKSer.DecimalPlaces = 1;
            this.nudZKSer.Location = new System.Drawing.Point(430, 48);
            this.nudZKSer.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudZKSer.Name = "nudZKSer";
            this.nudZKSer.Size = new System.Drawing.Size(140, 23);
            this.nudZKSer.TabIndex = 4;
            this.nudZKSer.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(570, 51);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(135, 18);
            this.label24.Text = "美容折扣(%)：";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // zkMeiRongZK
            // 
            this.zkMeiRongZK.Location = new System.Drawing.Point(710, 48);
            this.zkMeiRongZK.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.zkMeiRongZK.Name = "zkMeiRongZK";
            this.zkMeiRongZK.Size = new System.Drawing.Size(140, 23);
            this.zkMeiRongZK.TabIndex = 5;
            this.zkMeiRongZK.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(10, 84);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(135, 18);
            this.label25.Text = "烫染折扣(%)：";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // zkTangRanZK
            // 
            this.zkTangRanZK.Location = new System.Drawing.Point(150, 81);
            this.zkTangRanZK.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.zkTangRanZK.Name = "zkTangRanZK";
            this.zkTangRanZK.Size = new System.Drawing.Size(140, 23);
            this.zkTangRanZK.TabIndex = 6;
            this.zkTangRanZK.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(290, 84);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(135, 18);
            this.label26.Text = "定价商品折扣(%)：";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // zkDingJiaZK
            // 
            this.zkDingJiaZK.Location = new System.Drawing.Point(430, 81);
            this.zkDingJiaZK.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.zkDingJiaZK.Name = "zkDingJiaZK";
            this.zkDingJiaZK.Size = new System.Drawing.Size(140, 23);
            this.zkDingJiaZK.TabIndex = 7;
            this.zkDingJiaZK.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(570, 84);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(135, 18);
            this.label27.Text = "其它折扣(%)：";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // zkQiTaZK
            // 
            this.zkQiTaZK.Location = new System.Drawing.Point(710, 81);
            this.zkQiTaZK.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.zkQiTaZK.Name = "zkQiTaZK";
            this.zkQiTaZK.Size = new System.Drawing.Size(140, 23);
            this.zkQiTaZK.TabIndex = 8;
            this.zkQiTaZK.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(10, 117);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(135, 18);
            this.label28.Text = "提成扣点：";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudzkDeduct
            // 
            this.nudzkDeduct.DecimalPlaces = 2;
            this.nudzkDeduct.Location = new System.Drawing.Point(150, 114);
            this.nudzkDeduct.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudzkDeduct.Name = "nudzkDeduct";
            this.nudzkDeduct.Size = new System.Drawing.Size(140, 23);
            this.nudzkDeduct.TabIndex = 9;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(290, 117);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(135, 18);
            this.label29.Text = "充值提成：";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numChongZhiZengKuai
            // 
            this.numChongZhiZengKuai.DecimalPlaces = 2;
            this.numChongZhiZengKuai.Location = new System.Drawing.Point(430, 114);
            this.numChongZhiZengKuai.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numChongZhiZengKuai.Name = "numChongZhiZengKuai";
            this.numChongZhiZengKuai.Size = new System.Drawing.Size(140, 23);
            this.numChongZhiZengKuai.TabIndex = 10;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(570, 117);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(135, 18);
            this.label30.Text = "提成方式：";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbZk
            // 
            this.cmbZk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZk.FormattingEnabled = true;
            this.cmbZk.Items.AddRange(new object[] {
            "按折扣计算",
            "按储值金额计算"});
            this.cmbZk.Location = new System.Drawing.Point(710, 114);
            this.cmbZk.Name = "cmbZk";
            this.cmbZk.Size = new System.Drawing.Size(140, 23);
            this.cmbZk.TabIndex = 11;
            // 
            // btnZKadd
            // 
            this.btnZKadd.Location = new System.Drawing.Point(400, 152);
            this.btnZKadd.Name = "btnZKadd";
            this.btnZKadd.Size = new System.Drawing.Size(90, 28);
            this.btnZKadd.TabIndex = 12;
            this.btnZKadd.Text = "添加";
            this.btnZKadd.UseVisualStyleBackColor = true;
            this.btnZKadd.Click += new System.EventHandler(this.btnZKadd_Click);
            // 
            // btnZKupdate
            // 
            this.btnZKupdate.Location = new System.Drawing.Point(510, 152);
            this.btnZKupdate.Name = "btnZKupdate";
            this.btnZKupdate.Size = new System.Drawing.Size(90, 28);
            this.btnZKupdate.TabIndex = 13;
            this.btnZKupdate.Text = "修改";
            this.btnZKupdate.UseVisualStyleBackColor = true;
            this.btnZKupdate.Click += new System.EventHandler(this.btnZKupdate_Click);
            // 
            // btnZKDEL
            // 
            this.btnZKDEL.Location = new System.Drawing.Point(620, 152);
            this.btnZKDEL.Name = "btnZKDEL";
            this.btnZKDEL.Size = new System.Drawing.Size(90, 28);
            this.btnZKDEL.TabIndex = 14;
            this.btnZKDEL.Text = "删除";
            this.btnZKDEL.UseVisualStyleBackColor = true;
            this.btnZKDEL.Click += new System.EventHandler(this.btnZKDEL_Click);
            // 
            // btnZKclose
            // 
            this.btnZKclose.Location = new System.Drawing.Point(730, 152);
            this.btnZKclose.Name = "btnZKclose";
            this.btnZKclose.Size = new System.Drawing.Size(90, 28);
            this.btnZKclose.TabIndex = 15;
            this.btnZKclose.Text = "关闭";
            this.btnZKclose.UseVisualStyleBackColor = true;
            this.btnZKclose.Click += new System.EventHandler(this.btnZKclose_Click);
            // 
            // panelZK
            // 
            this.panelZK.Controls.Add(this.label19);
            this.panelZK.Controls.Add(this.ZKtxtname);
            this.panelZK.Controls.Add(this.label20);
            this.panelZK.Controls.Add(this.ZKnudcreate);
            this.panelZK.Controls.Add(this.label21);
            this.panelZK.Controls.Add(this.ZKnudgrant);
            this.panelZK.Controls.Add(this.label22);
            this.panelZK.Controls.Add(this.nudzkGoods);
            this.panelZK.Controls.Add(this.label23);
            this.panelZK.Controls.Add(this.nudZKSer);
            this.panelZK.Controls.Add(this.label24);
            this.panelZK.Controls.Add(this.zkMeiRongZK);
            this.panelZK.Controls.Add(this.label25);
            this.panelZK.Controls.Add(this.zkTangRanZK);
            this.panelZK.Controls.Add(this.label26);
            this.panelZK.Controls.Add(this.zkDingJiaZK);
            this.panelZK.Controls.Add(this.label27);
            this.panelZK.Controls.Add(this.zkQiTaZK);
            this.panelZK.Controls.Add(this.label28);
            this.panelZK.Controls.Add(this.nudzkDeduct);
            this.panelZK.Controls.Add(this.label29);
            this.panelZK.Controls.Add(this.numChongZhiZengKuai);
            this.panelZK.Controls.Add(this.label30);
            this.panelZK.Controls.Add(this.cmbZk);
            this.panelZK.Controls.Add(this.btnZKadd);
            this.panelZK.Controls.Add(this.btnZKupdate);
            this.panelZK.Controls.Add(this.btnZKDEL);
            this.panelZK.Controls.Add(this.btnZKclose);
            this.panelZK.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelZK.Name = "panelZK";
            this.panelZK.Size = new System.Drawing.Size(872, 192);
            // 
            // dgvGrant
            // 
            this.dgvGrant.AllowUserToAddRows = false;
            this.dgvGrant.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Info;
            this.dgvGrant.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvGrant.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGrant.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvGrant.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colZKZKID,
            this.colZKCardName,
            this.colZKCreateMoney,
            this.colZKGrantMoney,
            this.colZKGoodsRebate,
            this.colZKServeRebate,
            this.colZKMeiRongRebate,
            this.colZKTangRanRebate,
            this.colZKDingJiaRebate,
            this.colZKQiTaRebate,
            this.colZKZkDeduct,
            this.colZKChongZhiTCzkk,
            this.colZKCreateName,
            this.colZKCreateTime});
            this.dgvGrant.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGrant.MultiSelect = false;
            this.dgvGrant.Name = "dgvGrant";
            this.dgvGrant.ReadOnly = true;
            this.dgvGrant.RowHeadersVisible = false;
            this.dgvGrant.RowTemplate.Height = 23;
            this.dgvGrant.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGrant.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGrant_CellClick);
            // 
            // colZKZKID
            // 
            this.colZKZKID.DataPropertyName = "ID";
            this.colZKZKID.HeaderText = "编号";
            this.colZKZKID.Name = "ZKID";
            this.colZKZKID.Visible = false;
            // 
            // colZKCardName
            // 
            this.colZKCardName.DataPropertyName = "CardName";
            this.colZKCardName.HeaderText = "卡类名称";
            this.colZKCardName.Name = "CardName";
            // 
            // colZKCreateMoney
            // 
            this.colZKCreateMoney.DataPropertyName = "CreateMoney";
            this.colZKCreateMoney.HeaderText = "办卡金额";
            this.colZKCreateMoney.Name = "CreateMoney";
            // 
            // colZKGrantMoney
            // 
            this.colZKGrantMoney.DataPropertyName = "GrantMoney";
            this.colZKGrantMoney.HeaderText = "赠送金额";
            this.colZKGrantMoney.Name = "GrantMoney";
            // 
            // colZKGoodsRebate
            // 
            this.colZKGoodsRebate.DataPropertyName = "GoodsRebate";
            this.colZKGoodsRebate.HeaderText = "商品折扣";
            this.colZKGoodsRebate.Name = "GoodsRebate";
            // 
            // colZKServeRebate
            // 
            this.colZKServeRebate.DataPropertyName = "ServeRebate";
            this.colZKServeRebate.HeaderText = "服务折扣";
            this.colZKServeRebate.Name = "ServeRebate";
            // 
            // colZKMeiRongRebate
            // 
            this.colZKMeiRongRebate.DataPropertyName = "MeiRongRebate";
            this.colZKMeiRongRebate.HeaderText = "美容折扣";
            this.colZKMeiRongRebate.Name = "MeiRongRebate";
            // 
            // colZKTangRanRebate
            // 
            this.colZKTangRanRebate.DataPropertyName = "TangRanRebate";
            this.colZKTangRanRebate.HeaderText = "烫染折扣";
            this.colZKTangRanRebate.Name = "TangRanRebate";
            // 
            // colZKDingJiaRebate
            // 
            this.colZKDingJiaRebate.DataPropertyName = "DingJiaRebate";
            this.colZKDingJiaRebate.HeaderText = "定价商品折扣";
            this.colZKDingJiaRebate.Name = "DingJiaRebate";
            // 
            // colZKQiTaRebate
            // 
            this.colZKQiTaRebate.DataPropertyName = "QiTaRebate";
            this.colZKQiTaRebate.HeaderText = "其它折扣";
            this.colZKQiTaRebate.Name = "QiTaRebate";
            // 
            // colZKZkDeduct
            // 
            this.colZKZkDeduct.DataPropertyName = "ZkDeduct";
            this.colZKZkDeduct.HeaderText = "提成扣点";
            this.colZKZkDeduct.Name = "ZkDeduct";
            // 
            // colZKChongZhiTCzkk
            // 
            this.colZKChongZhiTCzkk.DataPropertyName = "ChongZhiTCzkk";
            this.colZKChongZhiTCzkk.HeaderText = "充值提成";
            this.colZKChongZhiTCzkk.Name = "ChongZhiTCzkk";
            // 
            // colZKCreateName
            // 
            this.colZKCreateName.DataPropertyName = "CreateName";
            this.colZKCreateName.HeaderText = "创建人";
            this.colZKCreateName.Name = "CreateName";
            // 
            // colZKCreateTime
            // 
            this.colZKCreateTime.DataPropertyName = "CreateTime";
            dataGridViewCellStyle6.Format = "yyyy-MM-dd HH:mm";
            this.colZKCreateTime.DefaultCellStyle = dataGridViewCellStyle6;
            this.colZKCreateTime.HeaderText = "创建时间";
            this.colZKCreateTime.Name = "CreateTime";
            // 
            // tabZK
            // 
            this.tabZK.Controls.Add(this.dgvGrant);
            this.tabZK.Controls.Add(this.panelZK);
            this.tabZK.Name = "tabZK";
            this.tabZK.Padding = new System.Windows.Forms.Padding(3);
            this.tabZK.Text = "赠款卡";
            this.tabZK.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(10, 18);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(135, 18);
            this.label31.Text = "卡类名称：";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // JFtxtName
            // 
            this.JFtxtName.ForeColor = System.Drawing.Color.DarkGray;
            this.JFtxtName.Location = new System.Drawing.Point(150, 15);
            this.JFtxtName.Name = "JFtxtName";
            this.JFtxtName.Size = new System.Drawing.Size(140, 23);
            this.JFtxtName.TabIndex = 0;
            this.JFtxtName.Text = "可输入金卡/银卡等";
            this.JFtxtName.Enter += new System.EventHandler(this.txtName_Enter);
            this.JFtxtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_Enter);
            this.JFtxtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JFtxtName_KeyDown);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(290, 18);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(135, 18);
            this.label32.Text = "办卡金额：";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // JFnudCreate
            // 
            this.JFnudCreate.DecimalPlaces = 2;
            this.JFnudCreate.Location = new System.Drawing.Point(430, 15);
            this.JFnudCreate.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.JFnudCreate.Name = "JFnudCreate";
            this.JFnudCreate.Size = new System.Drawing.Size(140, 23);
            this.JFnudCreate.TabIndex = 1;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(570, 18);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(135, 18);
            this.label33.Text = "提成扣点：";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudjf
            // 
            this.nudjf.DecimalPlaces = 2;
            this.nudjf.Location = new System.Drawing.Point(710, 15);
            this.nudjf.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudjf.Name = "nudjf";
            this.nudjf.Size = new System.Drawing.Size(140, 23);
            this.nudjf.TabIndex = 2;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(10, 51);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(135, 18);
            this.label34.Text = "商品消费金额：";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // JFnudgoodsmoney
            // 
            this.JFnudgoodsmoney.DecimalPlaces = 2;
            this.JFnudgoodsmoney.Location = new System.Drawing.Point(150, 48);
            this.JFnudgoodsmoney.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.JFnudgoodsmoney.Name = "JFnudgoodsmoney";
            this.JFnudgoodsmoney.Size = new System.Drawing.Size(140, 23);
            this.JFnudgoodsmoney.TabIndex = 3;
            this.JFnudgoodsmoney.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(290, 51);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(135, 18);
            this.label35.Text = "商品积分：";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // JFnudgoodsjf
            // 
            this.JFnudgoodsjf.DecimalPlaces = 2;
            this.JFnudgoodsjf.Location = new System.Drawing.Point(430, 48);
            this.JFnudgoodsjf.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.JFnudgoodsjf.Name = "JFnudgoodsjf";
            this.JFnudgoodsjf.Size = new System.Drawing.Size(140, 23);
            this.JFnudgoodsjf.TabIndex = 4;
            this.JFnudgoodsjf.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(570, 51);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(135, 18);
            this.label36.Text = "提成方式：";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbJf
            // 
            this.cmbJf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJf.FormattingEnabled = true;
            this.cmbJf.Items.AddRange(new object[] {
            "按折扣计算",
            "按储值金额计算"});
            this.cmbJf.Location = new System.Drawing.Point(710, 48);
            this.cmbJf.Name = "cmbJf";
            this.cmbJf.Size = new System.Drawing.Size(140, 23);
            this.cmbJf.TabIndex = 5;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(10, 84);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(135, 18);
            this.label37.Text = "服务消费金额：";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // JFnudsermoney
            // 
            this.JFnudsermoney.DecimalPlaces = 2;
            this.JFnudsermoney.Location = new System.Drawing.Point(150, 81);
            this.JFnudsermoney.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.JFnudsermoney.Name = "JFnudsermoney";
            this.JFnudsermoney.Size = new System.Drawing.Size(140, 23);
            this.JFnudsermoney.TabIndex = 6;
            this.JFnudsermoney.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(290, 84);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(135, 18);
            this.label38.Text = "服务积分：";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // JFnudserjf
            // 
            this.JFnudserjf.DecimalPlaces = 2;
            this.JFnudserjf.Location = new System.Drawing.Point(430, 81);
            this.JFnudserjf.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.JFnudserjf.Name = "JFnudserjf";
            this.JFnudserjf.Size = new System.Drawing.Size(140, 23);
            this.JFnudserjf.TabIndex = 7;
            this.JFnudserjf.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btnJFADD
            // 
            this.btnJFADD.Location = new System.Drawing.Point(400, 119);
            this.btnJFADD.Name = "btnJFADD";
            this.btnJFADD.Size = new System.Drawing.Size(90, 28);
            this.btnJFADD.TabIndex = 8;
            this.btnJFADD.Text = "添加";
            this.btnJFADD.UseVisualStyleBackColor = true;
            this.btnJFADD.Click += new System.EventHandler(this.btnJFADD_Click);
            // 
            // btnJFupdate
            // 
            this.btnJFupdate.Location = new System.Drawing.Point(510, 119);
            this.btnJFupdate.Name = "btnJFupdate";
            this.btnJFupdate.Size = new System.Drawing.Size(90, 28);
            this.btnJFupdate.TabIndex = 9;
            this.btnJFupdate.Text = "修改";
            this.btnJFupdate.UseVisualStyleBackColor = true;
            this.btnJFupdate.Click += new System.EventHandler(this.btnJFupdate_Click);
            // 
            // btnJFdel
            // 
            this.btnJFdel.Location = new System.Drawing.Point(620, 119);
            this.btnJFdel.Name = "btnJFdel";
            this.btnJFdel.Size = new System.Drawing.Size(90, 28);
            this.btnJFdel.TabIndex = 10;
            this.btnJFdel.Text = "删除";
            this.btnJFdel.UseVisualStyleBackColor = true;
            this.btnJFdel.Click += new System.EventHandler(this.btnJFdel_Click);
            // 
            // btnJFclose
            // 
            this.btnJFclose.Location = new System.Drawing.Point(730, 119);
            this.btnJFclose.Name = "btnJFclose";
            this.btnJFclose.Size = new System.Drawing.Size(90, 28);
            this.btnJFclose.TabIndex = 11;
            this.btnJFclose.Text = "关闭";
            this.btnJFclose.UseVisualStyleBackColor = true;
            this.btnJFclose.Click += new System.EventHandler(this.btnJFclose_Click);
            // 
            // panelJF
            // 
            this.panelJF.Controls.Add(this.label31);
            this.panelJF.Controls.Add(this.JFtxtName);
            this.panelJF.Controls.Add(this.label32);
            this.panelJF.Controls.Add(this.JFnudCreate);
            this.panelJF.Controls.Add(this.label33);
            this.panelJF.Controls.Add(this.nudjf);
            this.panelJF.Controls.Add(this.label34);
            this.panelJF.Controls.Add(this.JFnudgoodsmoney);
            this.panelJF.Controls.Add(this.label35);
            this.panelJF.Controls.Add(this.JFnudgoodsjf);
            this.panelJF.Controls.Add(this.label36);
            this.panelJF.Controls.Add(this.cmbJf);
            this.panelJF.Controls.Add(this.label37);
            this.panelJF.Controls.Add(this.JFnudsermoney);
            this.panelJF.Controls.Add(this.label38);
            this.panelJF.Controls.Add(this.JFnudserjf);
            this.panelJF.Controls.Add(this.btnJFADD);
            this.panelJF.Controls.Add(this.btnJFupdate);
            this.panelJF.Controls.Add(this.btnJFdel);
            this.panelJF.Controls.Add(this.btnJFclose);
            this.panelJF.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelJF.Name = "panelJF";
            this.panelJF.Size = new System.Drawing.Size(872, 159);
            // 
            // dgvScore
            // 
            this.dgvScore.AllowUserToAddRows = false;
            this.dgvScore.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Info;
            this.dgvScore.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvScore.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvScore.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvScore.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colJFJFID,
            this.colJFCardName,
            this.colJFCreateMoney,
            this.colJFGoodsMoney,
            this.colJFGoodsIntegral,
            this.colJFServeMoney,
            this.colJFServeIntegral,
            this.colJFJfDeduct,
            this.colJFCreateName,
            this.colJFCreateTime});
            this.dgvScore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvScore.MultiSelect = false;
            this.dgvScore.Name = "dgvScore";
            this.dgvScore.ReadOnly = true;
            this.dgvScore.RowHeadersVisible = false;
            this.dgvScore.RowTemplate.Height = 23;
            this.dgvScore.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvScore.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvScore_CellClick);
            // 
            // colJFJFID
            // 
            this.colJFJFID.DataPropertyName = "ID";
            this.colJFJFID.HeaderText = "编号";
            this.colJFJFID.Name = "JFID";
            this.colJFJFID.Visible = false;
            // 
            // colJFCardName
            // 
            this.colJFCardName.DataPropertyName = "CardName";
            this.colJFCardName.HeaderText = "卡类名称";
            this.colJFCardName.Name = "CardName";
            // 
            // colJFCreateMoney
            // 
            this.colJFCreateMoney.DataPropertyName = "CreateMoney";
            this.colJFCreateMoney.HeaderText = "办卡金额";
            this.colJFCreateMoney.Name = "CreateMoney";
            // 
            // colJFGoodsMoney
            // 
            this.colJFGoodsMoney.DataPropertyName = "GoodsMoney";
            this.colJFGoodsMoney.HeaderText = "商品消费金额";
            this.colJFGoodsMoney.Name = "GoodsMoney";
            // 
            // colJFGoodsIntegral
            // 
            this.colJFGoodsIntegral.DataPropertyName = "GoodsIntegral";
            this.colJFGoodsIntegral.HeaderText = "商品积分";
            this.colJFGoodsIntegral.Name = "GoodsIntegral";
            // 
            // colJFServeMoney
            // 
            this.colJFServeMoney.DataPropertyName = "ServeMoney";
            this.colJFServeMoney.HeaderText = "服务消费金额";
            this.colJFServeMoney.Name = "ServeMoney";
            // 
            // colJFServeIntegral
            // 
            this.colJFServeIntegral.DataPropertyName = "ServeIntegral";
            this.colJFServeIntegral.HeaderText = "服务积分";
            this.colJFServeIntegral.Name = "ServeIntegral";
            // 
            // colJFJfDeduct
            // 
            this.colJFJfDeduct.DataPropertyName = "JfDeduct";
            this.colJFJfDeduct.HeaderText = "提成扣点";
            this.colJFJfDeduct.Name = "JfDeduct";
            // 
            // colJFCreateName
            // 
            this.colJFCreateName.DataPropertyName = "CreateName";
            this.colJFCreateName.HeaderText = "创建人";
            this.colJFCreateName.Name = "CreateName";
            // 
            // colJFCreateTime
            // 
            this.colJFCreateTime.DataPropertyName = "CreateTime";
            dataGridViewCellStyle8.Format = "yyyy-MM-dd HH:mm";
            this.colJFCreateTime.DefaultCellStyle = dataGridViewCellStyle8;
            this.colJFCreateTime.HeaderText = "创建时间";
            this.colJFCreateTime.Name = "CreateTime";
            // 
            // tabJF
            // 
            this.tabJF.Controls.Add(this.dgvScore);
            this.tabJF.Controls.Add(this.panelJF);
            this.tabJF.Name = "tabJF";
            this.tabJF.Padding = new System.Windows.Forms.Padding(3);
            this.tabJF.Text = "积分卡";
            this.tabJF.UseVisualStyleBackColor = true;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(10, 18);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(135, 18);
            this.label39.Text = "卡类名称：";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTCName
            // 
            this.txtTCName.ForeColor = System.Drawing.Color.DarkGray;
            this.txtTCName.Location = new System.Drawing.Point(150, 15);
            this.txtTCName.Name = "txtTCName";
            this.txtTCName.Size = new System.Drawing.Size(140, 23);
            this.txtTCName.TabIndex = 0;
            this.txtTCName.Text = "可输入金卡/银卡等";
            this.txtTCName.Enter += new System.EventHandler(this.txtName_Enter);
            this.txtTCName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_Enter);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(290, 18);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(135, 18);
            this.label40.Text = "办卡金额：";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudTCBanKa
            // 
            this.nudTCBanKa.DecimalPlaces = 2;
            this.nudTCBanKa.Location = new System.Drawing.Point(430, 15);
            this.nudTCBanKa.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.nudTCBanKa.Name = "nudTCBanKa";
            this.nudTCBanKa.Size = new System.Drawing.Size(140, 23);
            this.nudTCBanKa.TabIndex = 1;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(570, 18);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(135, 18);
            this.label41.Text = "商品折扣(%)：";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudTCGoodsRebate
            // 
            this.nudTCGoodsRebate.DecimalPlaces = 1;
            this.nudTCGoodsRebate.Location = new System.Drawing.Point(710, 15);
            this.nudTCGoodsRebate.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudTCGoodsRebate.Name = "nudTCGoodsRebate";
            this.nudTCGoodsRebate.Size = new System.Drawing.Size(140, 23);
            this.nudTCGoodsRebate.TabIndex = 2;
            this.nudTCGoodsRebate.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(10, 51);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(135, 18);
            this.label42.Text = "服务折扣(%)：";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudTCServerRebate
            // 
            this.nudTCServerRebate.DecimalPlaces = 1;
            this.nudTCServerRebate.Location = new System.Drawing.Point(150, 48);
            this.nudTCServerRebate.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudTCServerRebate.Name = "nudTCServerRebate";
            this.nudTCServerRebate.Size = new System.Drawing.Size(140, 23);
            this.nudTCServerRebate.TabIndex = 3;
            this.nudTCServerRebate.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(290, 51);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(135, 18);
            this.label43.Text = "美容折扣(%)：";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tcMeiRongZK
            // 
            this.tcMeiRongZK.Location = new System.Drawing.Point(430, 48);
            this.tcMeiRongZK.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.tcMeiRongZK.Name = "tcMeiRongZK";
            this.tcMeiRongZK.Size = new System.Drawing.Size(140, 23);
            this.tcMeiRongZK.TabIndex = 4;
            this.tcMeiRongZK.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(570, 51);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(135, 18);
            this.label44.Text = "烫染折扣(%)：";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tcTangRanZK
            // 
            this.tcTangRanZK.Location = new System.Drawing.Point(710, 48);
            this.tcTangRanZK.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.tcTangRanZK.Name = "tcTangRanZK";
            this.tcTangRanZK.Size = new System.Drawing.Size(140, 23);
            this.tcTangRanZK.TabIndex = 5;
            this.tcTangRanZK.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(10, 84);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(135, 18);
            this.label45.Text = "定价商品折扣(%)：";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tcDingJiaZK
            // 
            this.tcDingJiaZK.Location = new System.Drawing.Point(150, 81);
            this.tcDingJiaZK.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.tcDingJiaZK.Name = "tcDingJiaZK";
            this.tcDingJiaZK.Size = new System.Drawing.Size(140, 23);
            this.tcDingJiaZK.TabIndex = 6;
            this.tcDingJiaZK.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(290, 84);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(135, 18);
            this.label46.Text = "其它折扣(%)：";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tcQiTaZK
            // 
            this.tcQiTaZK.Location = new System.Drawing.Point(430, 81);
            this.tcQiTaZK.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.tcQiTaZK.Name = "tcQiTaZK";
            this.tcQiTaZK.Size = new System.Drawing.Size(140, 23);
            this.tcQiTaZK.TabIndex = 7;
            this.tcQiTaZK.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(570, 84);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(135, 18);
            this.label47.Text = "办卡提成：";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudTCBanKaDeduct
            // 
            this.nudTCBanKaDeduct.DecimalPlaces = 2;
            this.nudTCBanKaDeduct.Location = new System.Drawing.Point(710, 81);
            this.nudTCBanKaDeduct.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudTCBanKaDeduct.Name = "nudTCBanKaDeduct";
            this.nudTCBanKaDeduct.Size = new System.Drawing.Size(140, 23);
            this.nudTCBanKaDeduct.TabIndex = 8;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(10, 117);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(135, 18);
            this.label48.Text = "充值提成：";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudTCChongZhiDeduct
            // 
            this.nudTCChongZhiDeduct.DecimalPlaces = 2;
            this.nudTCChongZhiDeduct.Location = new System.Drawing.Point(150, 114);
            this.nudTCChongZhiDeduct.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudTCChongZhiDeduct.Name = "nudTCChongZhiDeduct";
            this.nudTCChongZhiDeduct.Size = new System.Drawing.Size(140, 23);
            this.nudTCChongZhiDeduct.TabIndex = 9;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(290, 117);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(135, 18);
            this.label49.Text = "提成方式：";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbtc
            // 
            this.cmbtc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtc.FormattingEnabled = true;
            this.cmbtc.Items.AddRange(new object[] {
            "按折扣计算",
            "按储值金额计算"});
            this.cmbtc.Location = new System.Drawing.Point(430, 114);
            this.cmbtc.Name = "cmbtc";
            this.cmbtc.Size = new System.Drawing.Size(140, 23);
            this.cmbtc.TabIndex = 10;
            // 
            // btnTCItems
            // 
            this.btnTCItems.Location = new System.Drawing.Point(290, 152);
            this.btnTCItems.Name = "btnTCItems";
            this.btnTCItems.Size = new System.Drawing.Size(90, 28);
            this.btnTCItems.TabIndex = 11;
            this.btnTCItems.Text = "设置项目";
            this.btnTCItems.UseVisualStyleBackColor = true;
            this.btnTCItems.Click += new System.EventHandler(this.btnTCItems_Click);
            // 
            // btnTCadd
            // 
            this.btnTCadd.Location = new System.Drawing.Point(400, 152);
            this.btnTCadd.Name = "btnTCadd";
            this.btnTCadd.Size = new System.Drawing.Size(90, 28);
            this.btnTCadd.TabIndex = 12;
            this.btnTCadd.Text = "添加";
            this.btnTCadd.UseVisualStyleBackColor = true;
            this.btnTCadd.Click += new System.EventHandler(this.btnTCadd_Click);
            // 
            // btnTCupdate
            // 
            this.btnTCupdate.Location = new System.Drawing.Point(510, 152);
            this.btnTCupdate.Name = "btnTCupdate";
            this.btnTCupdate.Size = new System.Drawing.Size(90, 28);
            this.btnTCupdate.TabIndex = 13;
            this.btnTCupdate.Text = "修改";
            this.btnTCupdate.UseVisualStyleBackColor = true;
            this.btnTCupdate.Click += new System.EventHandler(this.btnTCupdate_Click);
            // 
            // btnTCdel
            // 
            this.btnTCdel.Location = new System.Drawing.Point(620, 152);
            this.btnTCdel.Name = "btnTCdel";
            this.btnTCdel.Size = new System.Drawing.Size(90, 28);
            this.btnTCdel.TabIndex = 14;
            this.btnTCdel.Text = "删除";
            this.btnTCdel.UseVisualStyleBackColor = true;
            this.btnTCdel.Click += new System.EventHandler(this.btnTCdel_Click);
            // 
            // btnTCclose
            // 
            this.btnTCclose.Location = new System.Drawing.Point(730, 152);
            this.btnTCclose.Name = "btnTCclose";
            this.btnTCclose.Size = new System.Drawing.Size(90, 28);
            this.btnTCclose.TabIndex = 15;
            this.btnTCclose.Text = "关闭";
            this.btnTCclose.UseVisualStyleBackColor = true;
            this.btnTCclose.Click += new System.EventHandler(this.btnTCclose_Click);
            // 
            // panelTC
            // 
            this.panelTC.Controls.Add(this.label39);
            this.panelTC.Controls.Add(this.txtTCName);
            this.panelTC.Controls.Add(this.label40);
            this.panelTC.Controls.Add(this.nudTCBanKa);
            this.panelTC.Controls.Add(this.label41);
            this.panelTC.Controls.Add(this.nudTCGoodsRebate);
            this.panelTC.Controls.Add(this.label42);
            this.panelTC.Controls.Add(this.nudTCServerRebate);
            this.panelTC.Controls.Add(this.label43);
            this.panelTC.Controls.Add(this.tcMeiRongZK);
            this.panelTC.Controls.Add(this.label44);
            this.panelTC.Controls.Add(this.tcTangRanZK);
            this.panelTC.Controls.Add(this.label45);
            this.panelTC.Controls.Add(this.tcDingJiaZK);
            this.panelTC.Controls.Add(this.label46);
            this.panelTC.Controls.Add(this.tcQiTaZK);
            this.panelTC.Controls.Add(this.label47);
            this.panelTC.Controls.Add(this.nudTCBanKaDeduct);
            this.panelTC.Controls.Add(this.label48);
            this.panelTC.Controls.Add(this.nudTCChongZhiDeduct);
            this.panelTC.Controls.Add(this.label49);
            this.panelTC.Controls.Add(this.cmbtc);
            this.panelTC.Controls.Add(this.btnTCItems);
            this.panelTC.Controls.Add(this.btnTCadd);
            this.panelTC.Controls.Add(this.btnTCupdate);
            this.panelTC.Controls.Add(this.btnTCdel);
            this.panelTC.Controls.Add(this.btnTCclose);
            this.panelTC.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTC.Name = "panelTC";
            this.panelTC.Size = new System.Drawing.Size(872, 192);
            // 
            // dgvTaoCan
            // 
            this.dgvTaoCan.AllowUserToAddRows = false;
            this.dgvTaoCan.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Info;
            this.dgvTaoCan.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvTaoCan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTaoCan.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvTaoCan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTCTCID,
            this.colTCCardName,
            this.colTCCreateMoney,
            this.colTCGoodsRebate,
            this.colTCServeRebate,
            this.colTCBcDeduct,
            this.colTCCzDeduct,
            this.colTCCreateName,
            this.colTCCreateTime});
            this.dgvTaoCan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTaoCan.MultiSelect = false;
            this.dgvTaoCan.Name = "dgvTaoCan";
            this.dgvTaoCan.ReadOnly = true;
            this.dgvTaoCan.RowHeadersVisible = false;
            this.dgvTaoCan.RowTemplate.Height = 23;
            this.dgvTaoCan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTaoCan.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTaoCan_CellClick);
            // 
            // colTCTCID
            // 
            this.colTCTCID.DataPropertyName = "ID";
            this.colTCTCID.HeaderText = "编号";
            this.colTCTCID.Name = "TCID";
            this.colTCTCID.Visible = false;
            // 
            // colTCCardName
            // 
            this.colTCCardName.DataPropertyName = "CardName";
            this.colTCCardName.HeaderText = "卡类名称";
            this.colTCCardName.Name = "CardName";
            // 
            // colTCCreateMoney
            // 
            this.colTCCreateMoney.DataPropertyName = "CreateMoney";
            this.colTCCreateMoney.HeaderText = "办卡金额";
            this.colTCCreateMoney.Name = "CreateMoney";
            // 
            // colTCGoodsRebate
            // 
            this.colTCGoodsRebate.DataPropertyName = "GoodsRebate";
            this.colTCGoodsRebate.HeaderText = "商品折扣";
            this.colTCGoodsRebate.Name = "GoodsRebate";
            // 
            // colTCServeRebate
            // 
            this.colTCServeRebate.DataPropertyName = "ServeRebate";
            this.colTCServeRebate.HeaderText = "服务折扣";
            this.colTCServeRebate.Name = "ServeRebate";
            // 
            // colTCBcDeduct
            // 
            this.colTCBcDeduct.DataPropertyName = "BcDeduct";
            this.colTCBcDeduct.HeaderText = "办卡提成";
            this.colTCBcDeduct.Name = "BcDeduct";
            // 
            // colTCCzDeduct
            // 
            this.colTCCzDeduct.DataPropertyName = "CzDeduct";
            this.colTCCzDeduct.HeaderText = "充值提成";
            this.colTCCzDeduct.Name = "CzDeduct";
            // 
            // colTCCreateName
            // 
            this.colTCCreateName.DataPropertyName = "CreateName";
            this.colTCCreateName.HeaderText = "创建人";
            this.colTCCreateName.Name = "CreateName";
            // 
            // colTCCreateTime
            // 
            this.colTCCreateTime.DataPropertyName = "CreateTime";
            dataGridViewCellStyle10.Format = "yyyy-MM-dd HH:mm";
            this.colTCCreateTime.DefaultCellStyle = dataGridViewCellStyle10;
            this.colTCCreateTime.HeaderText = "创建时间";
            this.colTCCreateTime.Name = "CreateTime";
            // 
            // dgvMainServers
            // 
            this.dgvMainServers.AllowUserToAddRows = false;
            this.dgvMainServers.AllowUserToDeleteRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Info;
            this.dgvMainServers.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvMainServers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMainServers.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvMainServers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemsCode,
            this.ItemsName,
            this.UseTimes,
            this.ValidTime,
            this.ItemsNote});
            this.dgvMainServers.Dock = System.Windows.Forms.DockStyle.Right;
            this.dgvMainServers.MultiSelect = false;
            this.dgvMainServers.Name = "dgvMainServers";
            this.dgvMainServers.ReadOnly = true;
            this.dgvMainServers.RowHeadersVisible = false;
            this.dgvMainServers.RowTemplate.Height = 23;
            this.dgvMainServers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMainServers.Size = new System.Drawing.Size(400, 300);
            // 
            // ItemsCode
            // 
            this.ItemsCode.DataPropertyName = "ItemsCode";
            this.ItemsCode.HeaderText = "项目编号";
            this.ItemsCode.Name = "ItemsCode";
            this.ItemsCode.Visible = false;
            // 
            // ItemsName
            // 
            this.ItemsName.DataPropertyName = "ItemsName";
            this.ItemsName.HeaderText = "项目名称";
            this.ItemsName.Name = "ItemsName";
            // 
            // UseTimes
            // 
            this.UseTimes.DataPropertyName = "UseTimes";
            this.UseTimes.HeaderText = "次数";
            this.UseTimes.Name = "UseTimes";
            // 
            // ValidTime
            // 
            this.ValidTime.DataPropertyName = "ValidTime";
            this.ValidTime.HeaderText = "有效天数";
            this.ValidTime.Name = "ValidTime";
            // 
            // ItemsNote
            // 
            this.ItemsNote.DataPropertyName = "ItemsNote";
            this.ItemsNote.HeaderText = "项目类型";
            this.ItemsNote.Name = "ItemsNote";
            // 
            // tabTC
            // 
            this.tabTC.Controls.Add(this.dgvTaoCan);
            this.tabTC.Controls.Add(this.dgvMainServers);
            this.tabTC.Controls.Add(this.panelTC);
            this.tabTC.Name = "tabTC";
            this.tabTC.Padding = new System.Windows.Forms.Padding(3);
            this.tabTC.Text = "套餐卡";
            this.tabTC.UseVisualStyleBackColor = true;
            // 
            // Frm_CardSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 600);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.Name = "Frm_CardSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "卡类设置";
            this.Load += new System.EventHandler(this.Frm_CardSet_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabJC.ResumeLayout(false);
            this.panelJC.ResumeLayout(false);
            this.panelJC.PerformLayout();
            this.tabCZ.ResumeLayout(false);
            this.panelCZ.ResumeLayout(false);
            this.panelCZ.PerformLayout();
            this.tabZK.ResumeLayout(false);
            this.panelZK.ResumeLayout(false);
            this.panelZK.PerformLayout();
            this.tabJF.ResumeLayout(false);
            this.panelJF.ResumeLayout(false);
            this.panelJF.PerformLayout();
            this.tabTC.ResumeLayout(false);
            this.panelTC.ResumeLayout(false);
            this.panelTC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudJCcreate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudJCUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudjc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChongZhiJiCi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CZnudCreat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CZnudGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CZnudServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMeiRongCZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTangRanCZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDJSPCZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQiTaCZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudcz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChongZhiChuZhe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZKnudcreate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZKnudgrant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudzkGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZKSer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zkMeiRongZK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zkTangRanZK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zkDingJiaZK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zkQiTaZK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudzkDeduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChongZhiZengKuai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JFnudCreate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudjf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JFnudgoodsmoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JFnudgoodsjf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JFnudsermoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JFnudserjf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCBanKa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCGoodsRebate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCServerRebate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcMeiRongZK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcTangRanZK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcDingJiaZK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcQiTaZK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCBanKaDeduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTCChongZhiDeduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvCZK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaoCan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMainServers)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabJC;
        private System.Windows.Forms.Panel panelJC;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtJCname;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudJCcreate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbServe;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudJCUse;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudjc;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numChongZhiJiCi;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbtimes;
        private System.Windows.Forms.Button btnJCADD;
        private System.Windows.Forms.Button btnJCupdate;
        private System.Windows.Forms.Button btnJCdEL;
        private System.Windows.Forms.Button btnJCclose;
        private System.Windows.Forms.DataGridView dgvTimes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJCJCID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJCCardName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJCCreateMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJCServeInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJCUseTimes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJCJcDeduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJCXiaoFeiTiCheng;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJCCreateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJCCreateTime;
        private System.Windows.Forms.TabPage tabCZ;
        private System.Windows.Forms.Panel panelCZ;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox CZtxtName;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown CZnudCreat;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown CZnudGoods;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown CZnudServer;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numMeiRongCZ;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numTangRanCZ;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown numDJSPCZ;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown numQiTaCZ;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown nudcz;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown numChongZhiChuZhe;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbchuzhi;
        private System.Windows.Forms.Button btnCZadd;
        private System.Windows.Forms.Button btnCZUpdate;
        private System.Windows.Forms.Button btnCZDEL;
        private System.Windows.Forms.Button btnCZClose;
        private System.Windows.Forms.DataGridView DgvCZK;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCZID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCZCardName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCZCreateMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCZGoodsRebate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCZServeRebate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCZMeiRongRebate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCZTangRanRebate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCZDingJiaRebate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCZQiTaRebate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCZCzDeduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCZChongZhiTiChengCZK;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCZCreateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCZCreateTime;
        private System.Windows.Forms.TabPage tabZK;
        private System.Windows.Forms.Panel panelZK;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox ZKtxtname;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown ZKnudcreate;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown ZKnudgrant;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown nudzkGoods;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown nudZKSer;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown zkMeiRongZK;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown zkTangRanZK;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.NumericUpDown zkDingJiaZK;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.NumericUpDown zkQiTaZK;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.NumericUpDown nudzkDeduct;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.NumericUpDown numChongZhiZengKuai;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox cmbZk;
        private System.Windows.Forms.Button btnZKadd;
        private System.Windows.Forms.Button btnZKupdate;
        private System.Windows.Forms.Button btnZKDEL;
        private System.Windows.Forms.Button btnZKclose;
        private System.Windows.Forms.DataGridView dgvGrant;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZKZKID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZKCardName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZKCreateMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZKGrantMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZKGoodsRebate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZKServeRebate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZKMeiRongRebate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZKTangRanRebate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZKDingJiaRebate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZKQiTaRebate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZKZkDeduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZKChongZhiTCzkk;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZKCreateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZKCreateTime;
        private System.Windows.Forms.TabPage tabJF;
        private System.Windows.Forms.Panel panelJF;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox JFtxtName;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.NumericUpDown JFnudCreate;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.NumericUpDown nudjf;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.NumericUpDown JFnudgoodsmoney;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.NumericUpDown JFnudgoodsjf;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox cmbJf;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.NumericUpDown JFnudsermoney;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.NumericUpDown JFnudserjf;
        private System.Windows.Forms.Button btnJFADD;
        private System.Windows.Forms.Button btnJFupdate;
        private System.Windows.Forms.Button btnJFdel;
        private System.Windows.Forms.Button btnJFclose;
        private System.Windows.Forms.DataGridView dgvScore;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJFJFID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJFCardName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJFCreateMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJFGoodsMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJFGoodsIntegral;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJFServeMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJFServeIntegral;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJFJfDeduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJFCreateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJFCreateTime;
        private System.Windows.Forms.TabPage tabTC;
        private System.Windows.Forms.Panel panelTC;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtTCName;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.NumericUpDown nudTCBanKa;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.NumericUpDown nudTCGoodsRebate;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.NumericUpDown nudTCServerRebate;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.NumericUpDown tcMeiRongZK;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.NumericUpDown tcTangRanZK;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.NumericUpDown tcDingJiaZK;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.NumericUpDown tcQiTaZK;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.NumericUpDown nudTCBanKaDeduct;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.NumericUpDown nudTCChongZhiDeduct;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ComboBox cmbtc;
        private System.Windows.Forms.Button btnTCItems;
        private System.Windows.Forms.Button btnTCadd;
        private System.Windows.Forms.Button btnTCupdate;
        private System.Windows.Forms.Button btnTCdel;
        private System.Windows.Forms.Button btnTCclose;
        private System.Windows.Forms.DataGridView dgvTaoCan;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTCTCID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTCCardName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTCCreateMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTCGoodsRebate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTCServeRebate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTCBcDeduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTCCzDeduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTCCreateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTCCreateTime;
        private System.Windows.Forms.DataGridView dgvMainServers;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn UseTimes;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValidTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemsNote;
    }
}
