using System.Data;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace QuadaDor.BackUpService
{
    /// <summary>
    /// 总部备份服务（门店登记、云备份）的契约。主面板与云备份只在连网时（InternetGetConnectedState）调用
    /// </summary>
    [ServiceContract(ConfigurationName = "BackUpService.IBackUpService")]
    public interface IBackUpService
    {
        /// <summary>
        /// 按门店标识查询总部的门店登记（TB_StoreNotes）
        /// </summary>
        [OperationContract]
        LogReturn GetStoreInfo(string signId);

        /// <summary>
        /// 在总部执行门店登记的SQL
        /// </summary>
        [OperationContract]
        LogReturn ExecuteStore(string sql);

        /// <summary>
        /// 云备份：把门店的数据库文件存到总部
        /// </summary>
        [OperationContract]
        LogReturn UpLoadBackUp(string signId, byte[] data);
    }

    /// <summary>
    /// 总部备份服务的客户端（WCF），终结点在App.config（BackUpService.IBackUpService）
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BackUpClient : System.ServiceModel.ClientBase<QuadaDor.BackUpService.IBackUpService>, QuadaDor.BackUpService.IBackUpService {

        public BackUpClient() {
        }

        public QuadaDor.BackUpService.LogReturn GetStoreInfo(string signId) {
            return base.Channel.GetStoreInfo(signId);
        }

        public QuadaDor.BackUpService.LogReturn ExecuteStore(string sql) {
            return base.Channel.ExecuteStore(sql);
        }

        public QuadaDor.BackUpService.LogReturn UpLoadBackUp(string signId, byte[] data) {
            return base.Channel.UpLoadBackUp(signId, data);
        }
    }

    /// <summary>
    /// 服务的返回：Code为"0"时成功，Data为查询结果
    /// </summary>
    [DataContract]
    public class LogReturn
    {
        [DataMember]
        public string Code { get; set; }
        [DataMember]
        public DataTable Data { get; set; }
    }
}
