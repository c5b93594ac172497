namespace QuadaDor.Push
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WeChatPushClient : System.ServiceModel.ClientBase<QuadaDor.Push.IWeChatPush>, QuadaDor.Push.IWeChatPush {
        /// <summary>
        /// With no arguments, ClientBase takes the endpoint from the application's configuration
        /// for the IWeChatPush contract, and WCF throws if the configuration holds no such endpoint
        /// or more than one.
        /// </summary>
        public WeChatPushClient() {
        }

        /// <summary>
        /// Picks the configured endpoint element whose name matches, so several endpoints for the
        /// same contract can coexist in configuration.
        /// </summary>
        public WeChatPushClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        /// <summary>
        /// Uses the named configured endpoint's binding and behaviours but replaces its address
        /// with the given URI string.
        /// </summary>
        public WeChatPushClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public WeChatPushClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <summary>
        /// Builds the endpoint entirely in code, so this instance needs no configuration entry at
        /// all.
        /// </summary>
        public WeChatPushClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Each operation hands its message to the channel that ClientBase opens, opening it on
        /// first use, and any service or transport exception reaches the caller. Once the client is
        /// faulted or closed, further calls fail, so a new instance is needed.
        /// </summary>
        public void XiaoFPush(QuadaDor.Push.XiaoFMes mes) {
            base.Channel.XiaoFPush(mes);
        }
        
        public void ChongZPush(QuadaDor.Push.ChongZMes mes) {
            base.Channel.ChongZPush(mes);
        }
        
        public void TuiKPush(QuadaDor.Push.TuiKMes mes) {
            base.Channel.TuiKPush(mes);
        }
        
        public void BuKPush(QuadaDor.Push.BuKMes mes) {
            base.Channel.BuKPush(mes);
        }
        
        public void ShangGuaPush(QuadaDor.Push.ShangGuaMes mes) {
            base.Channel.ShangGuaPush(mes);
        }
        
        public void ShouYPush(QuadaDor.Push.ShouYMes mes) {
            base.Channel.ShouYPush(mes);
        }
        
        public void QuYPush(QuadaDor.Push.QuYMes mes) {
            base.Channel.QuYPush(mes);
        }
        
        public void QuZPush(QuadaDor.Push.QuZMes mes) {
            base.Channel.QuZPush(mes);
        }
        
        public void GuiSPush(QuadaDor.Push.GuiSMes mes) {
            base.Channel.GuiSPush(mes);
        }
        
        public void JCCZPush(QuadaDor.Push.JCCZMes mes) {
            base.Channel.JCCZPush(mes);
        }
        
        public void JCXFPush(QuadaDor.Push.JCXFMes mes) {
            base.Channel.JCXFPush(mes);
        }
        
        /// <summary>
        /// Unlike the other operations, this one sends a plain string rather than a message object.
        /// </summary>
        public void MassPush(string mes) {
            base.Channel.MassPush(mes);
        }
        
        public void MassWeChat(QuadaDor.Push.MessPush mes) {
            base.Channel.MassWeChat(mes);
        }
        
        public void SendVipBirthdayWay(QuadaDor.Push.VipBirthday mes) {
            base.Channel.SendVipBirthdayWay(mes);
        }
        
        public void SendWeChatPush(QuadaDor.Push.WeChatPushData mes) {
            base.Channel.SendWeChatPush(mes);
        }
        
        /// <summary>
        /// Takes the same VipBirthday message type as SendVipBirthdayWay but calls a separate
        /// service operation.
        /// </summary>
        public void SendDuanXinTiXingWay(QuadaDor.Push.VipBirthday mes) {
            base.Channel.SendDuanXinTiXingWay(mes);
        }
    }
}
