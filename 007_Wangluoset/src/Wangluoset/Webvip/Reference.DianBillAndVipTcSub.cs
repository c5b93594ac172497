namespace Wangluoset.Webvip {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DianBill {
        
        private int idField;
        
        private System.Nullable<decimal> gukejiezhangField;
        
        private System.Nullable<decimal> jiezhangxianjinField;
        
        private System.Nullable<decimal> jiezhangkaneiField;
        
        private System.Nullable<decimal> jiezhangyinlianField;
        
        private System.Nullable<decimal> jiezhangquanField;
        
        private System.Nullable<decimal> jiezhangqitaField;
        
        private System.Nullable<decimal> jicixiaofeiField;
        
        private System.Nullable<decimal> taocaixiaofeiField;
        
        private System.Nullable<decimal> kuaijiexiaofeiField;
        
        private System.Nullable<decimal> sankekuaijieField;
        
        private System.Nullable<decimal> huiyuankuaijieField;
        
        private System.Nullable<decimal> jicikuaijieField;
        
        private System.Nullable<decimal> kuaijietuikuaiField;
        
        private System.Nullable<decimal> sanketuikuaiField;
        
        private System.Nullable<decimal> huiyuantuikuaiField;
        
        private System.Nullable<decimal> bankayingyeField;
        
        private System.Nullable<decimal> bankaxianjinField;
        
        private System.Nullable<decimal> bankayinlianField;
        
        private System.Nullable<decimal> bankaquanField;
        
        private System.Nullable<decimal> bankaqitaField;
        
        private System.Nullable<decimal> chongzhiyingyeField;
        
        private System.Nullable<decimal> chongzhixianjinField;
        
        private System.Nullable<decimal> chongzhiyinlianField;
        
        private System.Nullable<decimal> chonghziquanField;
        
        private System.Nullable<decimal> chonogzhiqitaField;
        
        private System.Nullable<decimal> bukayingyeField;
        
        private System.Nullable<decimal> tuikayingyeField;
        
        private System.Nullable<decimal> shangpincaigouField;
        
        private System.Nullable<decimal> caigoutuihuoField;
        
        private System.Nullable<decimal> xianjinsshouruField;
        
        private System.Nullable<decimal> sankexiaofeiField;
        
        private System.Nullable<decimal> huiyuanxiaofeiField;
        
        private System.Nullable<decimal> huiyanbankaField;
        
        private System.Nullable<decimal> huiyuanchongzhiField;
        
        private System.Nullable<decimal> huiyuanbukaField;
        
        private System.Nullable<decimal> xianjincaigoutuhuoField;
        
        private System.Nullable<decimal> xianjinkuaijiexiaofeiField;
        
        private System.Nullable<decimal> xianjinzhichuField;
        
        private System.Nullable<decimal> tuikaxianjinField;
        
        private System.Nullable<decimal> zhichushangpincaiField;
        
        private System.Nullable<decimal> zhifukuaijietuikuaiField;
        
        private string dianmaField;
        
        private string dianmingField;
        
        private string lumingField;
        
        private string remarkField;
        
        private System.Nullable<System.DateTime> createtimeField;
        
        private string shuomingField;
        
        private System.Nullable<System.DateTime> billTimeField;
        
        private string stateField;
        
        private System.Nullable<int> dianIdField;
        
        /// <remarks/>
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Gukejiezhang {
            get {
                return this.gukejiezhangField;
            }
            set {
                this.gukejiezhangField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> jiezhangxianjin {
            get {
                return this.jiezhangxianjinField;
            }
            set {
                this.jiezhangxianjinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> jiezhangkanei {
            get {
                return this.jiezhangkaneiField;
            }
            set {
                this.jiezhangkaneiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> jiezhangyinlian {
            get {
                return this.jiezhangyinlianField;
            }
            set {
                this.jiezhangyinlianField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> jiezhangquan {
            get {
                return this.jiezhangquanField;
            }
            set {
                this.jiezhangquanField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> jiezhangqita {
            get {
                return this.jiezhangqitaField;
            }
            set {
                this.jiezhangqitaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Jicixiaofei {
            get {
                return this.jicixiaofeiField;
            }
            set {
                this.jicixiaofeiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Taocaixiaofei {
            get {
                return this.taocaixiaofeiField;
            }
            set {
                this.taocaixiaofeiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Kuaijiexiaofei {
            get {
                return this.kuaijiexiaofeiField;
            }
            set {
                this.kuaijiexiaofeiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> sankekuaijie {
            get {
                return this.sankekuaijieField;
            }
            set {
                this.sankekuaijieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> huiyuankuaijie {
            get {
                return this.huiyuankuaijieField;
            }
            set {
                this.huiyuankuaijieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> jicikuaijie {
            get {
                return this.jicikuaijieField;
            }
            set {
                this.jicikuaijieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Kuaijietuikuai {
            get {
                return this.kuaijietuikuaiField;
            }
            set {
                this.kuaijietuikuaiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> sanketuikuai {
            get {
                return this.sanketuikuaiField;
            }
            set {
                this.sanketuikuaiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> huiyuantuikuai {
            get {
                return this.huiyuantuikuaiField;
            }
            set {
                this.huiyuantuikuaiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Bankayingye {
            get {
                return this.bankayingyeField;
            }
            set {
                this.bankayingyeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> bankaxianjin {
            get {
                return this.bankaxianjinField;
            }
            set {
                this.bankaxianjinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> bankayinlian {
            get {
                return this.bankayinlianField;
            }
            set {
                this.bankayinlianField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> bankaquan {
            get {
                return this.bankaquanField;
            }
            set {
                this.bankaquanField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> bankaqita {
            get {
                return this.bankaqitaField;
            }
            set {
                this.bankaqitaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Chongzhiyingye {
            get {
                return this.chongzhiyingyeField;
            }
            set {
                this.chongzhiyingyeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> chongzhixianjin {
            get {
                return this.chongzhixianjinField;
            }
            set {
                this.chongzhixianjinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> chongzhiyinlian {
            get {
                return this.chongzhiyinlianField;
            }
            set {
                this.chongzhiyinlianField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> chonghziquan {
            get {
                return this.chonghziquanField;
            }
            set {
                this.chonghziquanField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> chonogzhiqita {
            get {
                return this.chonogzhiqitaField;
            }
            set {
                this.chonogzhiqitaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Bukayingye {
            get {
                return this.bukayingyeField;
            }
            set {
                this.bukayingyeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Tuikayingye {
            get {
                return this.tuikayingyeField;
            }
            set {
                this.tuikayingyeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Shangpincaigou {
            get {
                return this.shangpincaigouField;
            }
            set {
                this.shangpincaigouField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Caigoutuihuo {
            get {
                return this.caigoutuihuoField;
            }
            set {
                this.caigoutuihuoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Xianjinsshouru {
            get {
                return this.xianjinsshouruField;
            }
            set {
                this.xianjinsshouruField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> sankexiaofei {
            get {
                return this.sankexiaofeiField;
            }
            set {
                this.sankexiaofeiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> huiyuanxiaofei {
            get {
                return this.huiyuanxiaofeiField;
            }
            set {
                this.huiyuanxiaofeiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> huiyanbanka {
            get {
                return this.huiyanbankaField;
            }
            set {
                this.huiyanbankaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> huiyuanchongzhi {
            get {
                return this.huiyuanchongzhiField;
            }
            set {
                this.huiyuanchongzhiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> huiyuanbuka {
            get {
                return this.huiyuanbukaField;
            }
            set {
                this.huiyuanbukaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> xianjincaigoutuhuo {
            get {
                return this.xianjincaigoutuhuoField;
            }
            set {
                this.xianjincaigoutuhuoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> xianjinkuaijiexiaofei {
            get {
                return this.xianjinkuaijiexiaofeiField;
            }
            set {
                this.xianjinkuaijiexiaofeiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Xianjinzhichu {
            get {
                return this.xianjinzhichuField;
            }
            set {
                this.xianjinzhichuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> tuikaxianjin {
            get {
                return this.tuikaxianjinField;
            }
            set {
                this.tuikaxianjinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> zhichushangpincai {
            get {
                return this.zhichushangpincaiField;
            }
            set {
                this.zhichushangpincaiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> zhifukuaijietuikuai {
            get {
                return this.zhifukuaijietuikuaiField;
            }
            set {
                this.zhifukuaijietuikuaiField = value;
            }
        }
        
        /// <remarks/>
        public string Dianma {
            get {
                return this.dianmaField;
            }
            set {
                this.dianmaField = value;
            }
        }
        
        /// <remarks/>
        public string Dianming {
            get {
                return this.dianmingField;
            }
            set {
                this.dianmingField = value;
            }
        }
        
        /// <remarks/>
        public string Luming {
            get {
                return this.lumingField;
            }
            set {
                this.lumingField = value;
            }
        }
        
        /// <remarks/>
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Createtime {
            get {
                return this.createtimeField;
            }
            set {
                this.createtimeField = value;
            }
        }
        
        /// <remarks/>
        public string Shuoming {
            get {
                return this.shuomingField;
            }
            set {
                this.shuomingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> BillTime {
            get {
                return this.billTimeField;
            }
            set {
                this.billTimeField = value;
            }
        }
        
        /// <remarks/>
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> DianId {
            get {
                return this.dianIdField;
            }
            set {
                this.dianIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class VipTcSub {
        
        private int idField;
        
        private string vipCodeField;
        
        private System.Nullable<int> packageNumField;
        
        private string itemsCodeField;
        
        private string itemsNameField;
        
        private System.Nullable<int> timesField;
        
        private System.Nullable<System.DateTime> validTimeField;
        
        private string itemsNoteField;
        
        private string remarkField;
        
        private string vipkahaoField;
        
        /// <remarks/>
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string VipCode {
            get {
                return this.vipCodeField;
            }
            set {
                this.vipCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PackageNum {
            get {
                return this.packageNumField;
            }
            set {
                this.packageNumField = value;
            }
        }
        
        /// <remarks/>
        public string ItemsCode {
            get {
                return this.itemsCodeField;
            }
            set {
                this.itemsCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ItemsName {
            get {
                return this.itemsNameField;
            }
            set {
                this.itemsNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Times {
            get {
                return this.timesField;
            }
            set {
                this.timesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ValidTime {
            get {
                return this.validTimeField;
            }
            set {
                this.validTimeField = value;
            }
        }
        
        /// <remarks/>
        public string ItemsNote {
            get {
                return this.itemsNoteField;
            }
            set {
                this.itemsNoteField = value;
            }
        }
        
        /// <remarks/>
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        /// <remarks/>
        public string Vipkahao {
            get {
                return this.vipkahaoField;
            }
            set {
                this.vipkahaoField = value;
            }
        }
    }
}
