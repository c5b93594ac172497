namespace Wangluoset.Webvip {
    
    
    /// <summary>
    /// 总部Web服务的客户端（SOAP，命名空间 http://tempuri.org/）；地址取网络版设置（WangluoSet.Url）
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1087.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WebvipSoap", Namespace="http://tempuri.org/")]
    public partial class WebvipService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public WebvipService() {
            this.Url = global::Wangluoset.WangluoSet.Url;
        }
        
        /// <summary>
        /// 上传门店库存（同一门店同一商品以最后上传的为准）
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Shangchuankucun", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Shangchuankucun(GoodStock[] list, out string msg) {
            object[] results = this.Invoke("Shangchuankucun", new object[] {
                        list});
            msg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// 上传库存变动记录
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Shangchuanchange", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Shangchuanchange(GoodsChange[] list, out string msg) {
            object[] results = this.Invoke("Shangchuanchange", new object[] {
                        list});
            msg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// 上传门店每日账单
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ShangchuanDianbill", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ShangchuanDianbill(DianBill[] list) {
            object[] results = this.Invoke("ShangchuanDianbill", new object[] {
                        list});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// 上传员工提成
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ShangchuanYgTicheng", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ShangchuanYgTicheng(YgTicheng[] list) {
            object[] results = this.Invoke("ShangchuanYgTicheng", new object[] {
                        list});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// 按卡号、手机号或姓名（含）查询总部的会员
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Selkahao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VipInfo[] Selkahao(string tiaojian) {
            object[] results = this.Invoke("Selkahao", new object[] {
                        tiaojian});
            return ((VipInfo[])(results[0]));
        }
        
        /// <summary>
        /// 按卡号查询总部的一个会员（leixing：0 只按卡号，其他按卡号或手机号）；查不到时为null
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Selvipbykahao", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VipInfo Selvipbykahao(string kahao, int leixing) {
            object[] results = this.Invoke("Selvipbykahao", new object[] {
                        kahao,
                        leixing});
            return ((VipInfo)(results[0]));
        }
        
        /// <summary>
        /// 更新总部的会员（按卡号，没有时新增）
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateVip", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateVip(VipInfo vip, out string msg) {
            object[] results = this.Invoke("UpdateVip", new object[] {
                        vip});
            msg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// 增加（isAdd）或扣减会员的口碑币，记一条会员账单
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetKoubeibi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetKoubeibi(string kahao, decimal koubeibi, bool isAdd, string shuoming) {
            object[] results = this.Invoke("SetKoubeibi", new object[] {
                        kahao,
                        koubeibi,
                        isAdd,
                        shuoming});
            return ((bool)(results[0]));
        }
    }
    
    /// <summary>
    /// 员工提成（上传总部用：本店的员工提成记录，Remark 为员工密码）
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class YgTicheng {
        
        public int ID { get; set; }
        
        public string DeductCode { get; set; }
        
        public string EmpCode { get; set; }
        
        public string EmpName { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TotalDeduct { get; set; }
        
        public string CardDeduct { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> BCDeductMoney { get; set; }
        
        public string SaleDeduct { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> XfDeductMoney { get; set; }
        
        public string ElseDeduct { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ElseMoney { get; set; }
        
        public string ChongZhiTiCheng { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ChongZhiMoney { get; set; }
        
        public string DeductNote { get; set; }
        
        public string CreateID { get; set; }
        
        public string CreateName { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CreateTime { get; set; }
        
        public string Shuoming { get; set; }
        
        public string Remark { get; set; }
        
        public string BillTime { get; set; }
        
        public string Dianma { get; set; }
        
        public string Dianming { get; set; }
        
        public string Luming { get; set; }
    }
}
