namespace Wangluoset.Webvip {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class VipInfo {
        
        private int idField;
        
        private string vipCodeField;
        
        private string vipNameField;
        
        private string vipSpellField;
        
        private string vipMobileField;
        
        private string birthNoteField;
        
        private string vipBirthField;
        
        private System.Nullable<decimal> expenseCycleField;
        
        private string vipNoteField;
        
        private string cardTypeField;
        
        private string cardNameField;
        
        private string cardNumField;
        
        private string cardPwdField;
        
        private System.Nullable<decimal> createMoneyField;
        
        private System.Nullable<decimal> cardMoneyField;
        
        private System.Nullable<decimal> cardTimesField;
        
        private System.Nullable<decimal> cardGrantField;
        
        private System.Nullable<decimal> totalGrantField;
        
        private System.Nullable<decimal> cardIntegralField;
        
        private System.Nullable<decimal> expenseTimesField;
        
        private System.Nullable<decimal> totalRechargeField;
        
        private System.Nullable<decimal> expenseMoneyField;
        
        private System.Nullable<System.DateTime> lastTimeField;
        
        private string isLossField;
        
        private System.Nullable<System.DateTime> lossTimeField;
        
        private string deductEmpField;
        
        private System.Nullable<decimal> shouldMoneyField;
        
        private System.Nullable<decimal> factMoneyField;
        
        private string isShowField;
        
        private string isEnableField;
        
        private System.Nullable<decimal> deductmoneyField;
        
        private string deductNameField;
        
        private string createIDField;
        
        private string createNameField;
        
        private System.Nullable<System.DateTime> createTimeField;
        
        private System.Nullable<decimal> yinLianMoneyField;
        
        private System.Nullable<decimal> quanMoneyField;
        
        private System.Nullable<decimal> qiTaMoneyField;
        
        private string kaTypeField;
        
        private string remarkField;
        
        private System.Nullable<decimal> xianJinMoneyField;
        
        private System.Nullable<int> jiFenField;
        
        private string sexField;
        
        private System.Nullable<int> tuijianman1Field;
        
        private System.Nullable<int> tuijianman2Field;
        
        private System.Nullable<int> tuijianman3Field;
        
        private System.Nullable<int> tuijianman4Field;
        
        private string tuijianmanremarkField;
        
        private System.Nullable<decimal> koubeibiField;
        
        private string zidongfaduanxinField;
        
        private System.Nullable<System.DateTime> zidongfashijianField;
        
        private string dianmingField;
        
        private string dianMaField;
        
        private string lumingField;
        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string VipCode {
            get {
                return this.vipCodeField;
            }
            set {
                this.vipCodeField = value;
            }
        }
        
        public string VipName {
            get {
                return this.vipNameField;
            }
            set {
                this.vipNameField = value;
            }
        }
        
        public string VipSpell {
            get {
                return this.vipSpellField;
            }
            set {
                this.vipSpellField = value;
            }
        }
        
        public string VipMobile {
            get {
                return this.vipMobileField;
            }
            set {
                this.vipMobileField = value;
            }
        }
        
        public string BirthNote {
            get {
                return this.birthNoteField;
            }
            set {
                this.birthNoteField = value;
            }
        }
        
        public string VipBirth {
            get {
                return this.vipBirthField;
            }
            set {
                this.vipBirthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ExpenseCycle {
            get {
                return this.expenseCycleField;
            }
            set {
                this.expenseCycleField = value;
            }
        }
        
        public string VipNote {
            get {
                return this.vipNoteField;
            }
            set {
                this.vipNoteField = value;
            }
        }
        
        public string CardType {
            get {
                return this.cardTypeField;
            }
            set {
                this.cardTypeField = value;
            }
        }
        
        public string CardName {
            get {
                return this.cardNameField;
            }
            set {
                this.cardNameField = value;
            }
        }
        
        public string CardNum {
            get {
                return this.cardNumField;
            }
            set {
                this.cardNumField = value;
            }
        }
        
        public string CardPwd {
            get {
                return this.cardPwdField;
            }
            set {
                this.cardPwdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreateMoney {
            get {
                return this.createMoneyField;
            }
            set {
                this.createMoneyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CardMoney {
            get {
                return this.cardMoneyField;
            }
            set {
                this.cardMoneyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CardTimes {
            get {
                return this.cardTimesField;
            }
            set {
                this.cardTimesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CardGrant {
            get {
                return this.cardGrantField;
            }
            set {
                this.cardGrantField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TotalGrant {
            get {
                return this.totalGrantField;
            }
            set {
                this.totalGrantField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CardIntegral {
            get {
                return this.cardIntegralField;
            }
            set {
                this.cardIntegralField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ExpenseTimes {
            get {
                return this.expenseTimesField;
            }
            set {
                this.expenseTimesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TotalRecharge {
            get {
                return this.totalRechargeField;
            }
            set {
                this.totalRechargeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ExpenseMoney {
            get {
                return this.expenseMoneyField;
            }
            set {
                this.expenseMoneyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LastTime {
            get {
                return this.lastTimeField;
            }
            set {
                this.lastTimeField = value;
            }
        }
        
        public string IsLoss {
            get {
                return this.isLossField;
            }
            set {
                this.isLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LossTime {
            get {
                return this.lossTimeField;
            }
            set {
                this.lossTimeField = value;
            }
        }
        
        public string DeductEmp {
            get {
                return this.deductEmpField;
            }
            set {
                this.deductEmpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ShouldMoney {
            get {
                return this.shouldMoneyField;
            }
            set {
                this.shouldMoneyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> FactMoney {
            get {
                return this.factMoneyField;
            }
            set {
                this.factMoneyField = value;
            }
        }
        
        public string IsShow {
            get {
                return this.isShowField;
            }
            set {
                this.isShowField = value;
            }
        }
        
        public string IsEnable {
            get {
                return this.isEnableField;
            }
            set {
                this.isEnableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Deductmoney {
            get {
                return this.deductmoneyField;
            }
            set {
                this.deductmoneyField = value;
            }
        }
        
        public string DeductName {
            get {
                return this.deductNameField;
            }
            set {
                this.deductNameField = value;
            }
        }
        
        public string CreateID {
            get {
                return this.createIDField;
            }
            set {
                this.createIDField = value;
            }
        }
        
        public string CreateName {
            get {
                return this.createNameField;
            }
            set {
                this.createNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CreateTime {
            get {
                return this.createTimeField;
            }
            set {
                this.createTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> YinLianMoney {
            get {
                return this.yinLianMoneyField;
            }
            set {
                this.yinLianMoneyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> QuanMoney {
            get {
                return this.quanMoneyField;
            }
            set {
                this.quanMoneyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> QiTaMoney {
            get {
                return this.qiTaMoneyField;
            }
            set {
                this.qiTaMoneyField = value;
            }
        }
        
        public string KaType {
            get {
                return this.kaTypeField;
            }
            set {
                this.kaTypeField = value;
            }
        }
        
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> XianJinMoney {
            get {
                return this.xianJinMoneyField;
            }
            set {
                this.xianJinMoneyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> JiFen {
            get {
                return this.jiFenField;
            }
            set {
                this.jiFenField = value;
            }
        }
        
        public string Sex {
            get {
                return this.sexField;
            }
            set {
                this.sexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Tuijianman1 {
            get {
                return this.tuijianman1Field;
            }
            set {
                this.tuijianman1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Tuijianman2 {
            get {
                return this.tuijianman2Field;
            }
            set {
                this.tuijianman2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Tuijianman3 {
            get {
                return this.tuijianman3Field;
            }
            set {
                this.tuijianman3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Tuijianman4 {
            get {
                return this.tuijianman4Field;
            }
            set {
                this.tuijianman4Field = value;
            }
        }
        
        public string Tuijianmanremark {
            get {
                return this.tuijianmanremarkField;
            }
            set {
                this.tuijianmanremarkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Koubeibi {
            get {
                return this.koubeibiField;
            }
            set {
                this.koubeibiField = value;
            }
        }
        
        public string Zidongfaduanxin {
            get {
                return this.zidongfaduanxinField;
            }
            set {
                this.zidongfaduanxinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Zidongfashijian {
            get {
                return this.zidongfashijianField;
            }
            set {
                this.zidongfashijianField = value;
            }
        }
        
        public string Dianming {
            get {
                return this.dianmingField;
            }
            set {
                this.dianmingField = value;
            }
        }
        
        public string DianMa {
            get {
                return this.dianMaField;
            }
            set {
                this.dianMaField = value;
            }
        }
        
        public string Luming {
            get {
                return this.lumingField;
            }
            set {
                this.lumingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class VipBill {
        
        private int idField;
        
        private string cardnumField;
        
        private System.Nullable<decimal> caozuoqianField;
        
        private System.Nullable<decimal> caozuomoneyField;
        
        private System.Nullable<decimal> caozuohouField;
        
        private string dianmingField;
        
        private string lumingField;
        
        private System.Nullable<System.DateTime> createtimeField;
        
        private string shuomingField;
        
        private string remarkField;
        
        private string caozuorenField;
        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Cardnum {
            get {
                return this.cardnumField;
            }
            set {
                this.cardnumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Caozuoqian {
            get {
                return this.caozuoqianField;
            }
            set {
                this.caozuoqianField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Caozuomoney {
            get {
                return this.caozuomoneyField;
            }
            set {
                this.caozuomoneyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Caozuohou {
            get {
                return this.caozuohouField;
            }
            set {
                this.caozuohouField = value;
            }
        }
        
        public string dianming {
            get {
                return this.dianmingField;
            }
            set {
                this.dianmingField = value;
            }
        }
        
        public string Luming {
            get {
                return this.lumingField;
            }
            set {
                this.lumingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Createtime {
            get {
                return this.createtimeField;
            }
            set {
                this.createtimeField = value;
            }
        }
        
        public string Shuoming {
            get {
                return this.shuomingField;
            }
            set {
                this.shuomingField = value;
            }
        }
        
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        public string Caozuoren {
            get {
                return this.caozuorenField;
            }
            set {
                this.caozuorenField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GoodStock {
        
        private int idField;
        
        private string goodCodeField;
        
        private System.Nullable<int> goodsAmountField;
        
        private string suppCodeField;
        
        private string sortCodeField;
        
        private string goodsNameField;
        
        private string goodsSpelField;
        
        private string sortNameField;
        
        private System.Nullable<decimal> salePriceField;
        
        private string suppNameField;
        
        private string stateField;
        
        private string dianmaField;
        
        private string dianmingField;
        
        private string lumingField;
        
        private string remarkField;
        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string GoodCode {
            get {
                return this.goodCodeField;
            }
            set {
                this.goodCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> GoodsAmount {
            get {
                return this.goodsAmountField;
            }
            set {
                this.goodsAmountField = value;
            }
        }
        
        public string SuppCode {
            get {
                return this.suppCodeField;
            }
            set {
                this.suppCodeField = value;
            }
        }
        
        public string SortCode {
            get {
                return this.sortCodeField;
            }
            set {
                this.sortCodeField = value;
            }
        }
        
        public string GoodsName {
            get {
                return this.goodsNameField;
            }
            set {
                this.goodsNameField = value;
            }
        }
        
        public string GoodsSpel {
            get {
                return this.goodsSpelField;
            }
            set {
                this.goodsSpelField = value;
            }
        }
        
        public string SortName {
            get {
                return this.sortNameField;
            }
            set {
                this.sortNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> SalePrice {
            get {
                return this.salePriceField;
            }
            set {
                this.salePriceField = value;
            }
        }
        
        public string SuppName {
            get {
                return this.suppNameField;
            }
            set {
                this.suppNameField = value;
            }
        }
        
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public string Dianma {
            get {
                return this.dianmaField;
            }
            set {
                this.dianmaField = value;
            }
        }
        
        public string Dianming {
            get {
                return this.dianmingField;
            }
            set {
                this.dianmingField = value;
            }
        }
        
        public string Luming {
            get {
                return this.lumingField;
            }
            set {
                this.lumingField = value;
            }
        }
        
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GoodsChange {
        
        private int idField;
        
        private string goodsCodeField;
        
        private string buyNumField;
        
        private string changeNoteField;
        
        private System.Nullable<int> changeAmountField;
        
        private System.Nullable<int> currentAmountField;
        
        private string noteField;
        
        private string createIDField;
        
        private string createNameField;
        
        private System.Nullable<System.DateTime> createTimeField;
        
        private string dianmaField;
        
        private string dianmingField;
        
        private string lumingField;
        
        private System.Nullable<int> danIdField;
        
        private string goodsNameField;
        
        private string sortNameField;
        
        private string suppNameField;
        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string GoodsCode {
            get {
                return this.goodsCodeField;
            }
            set {
                this.goodsCodeField = value;
            }
        }
        
        public string BuyNum {
            get {
                return this.buyNumField;
            }
            set {
                this.buyNumField = value;
            }
        }
        
        public string ChangeNote {
            get {
                return this.changeNoteField;
            }
            set {
                this.changeNoteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ChangeAmount {
            get {
                return this.changeAmountField;
            }
            set {
                this.changeAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CurrentAmount {
            get {
                return this.currentAmountField;
            }
            set {
                this.currentAmountField = value;
            }
        }
        
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        public string CreateID {
            get {
                return this.createIDField;
            }
            set {
                this.createIDField = value;
            }
        }
        
        public string CreateName {
            get {
                return this.createNameField;
            }
            set {
                this.createNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CreateTime {
            get {
                return this.createTimeField;
            }
            set {
                this.createTimeField = value;
            }
        }
        
        public string Dianma {
            get {
                return this.dianmaField;
            }
            set {
                this.dianmaField = value;
            }
        }
        
        public string Dianming {
            get {
                return this.dianmingField;
            }
            set {
                this.dianmingField = value;
            }
        }
        
        public string Luming {
            get {
                return this.lumingField;
            }
            set {
                this.lumingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> DanId {
            get {
                return this.danIdField;
            }
            set {
                this.danIdField = value;
            }
        }
        
        public string GoodsName {
            get {
                return this.goodsNameField;
            }
            set {
                this.goodsNameField = value;
            }
        }
        
        public string SortName {
            get {
                return this.sortNameField;
            }
            set {
                this.sortNameField = value;
            }
        }
        
        public string SuppName {
            get {
                return this.suppNameField;
            }
            set {
                this.suppNameField = value;
            }
        }
    }
}
