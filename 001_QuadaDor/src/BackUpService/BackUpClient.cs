using System;
using System.Data;

namespace QuadaDor.BackUpService
{
    /// <summary>
    /// 总部门店登记服务（WCF）的客户端，随备份功能（issue 7）提供；
    /// 主面板只在连网时（InternetGetConnectedState）调用
    /// </summary>
    public class BackUpClient : IDisposable
    {
        /// <summary>
        /// 按门店标识查询总部的门店登记
        /// </summary>
        public LogReturn GetStoreInfo(string signId)
        {
            throw new NotSupportedException("总部门店登记随备份功能（issue 7）提供");
        }

        /// <summary>
        /// 在总部执行门店登记的SQL
        /// </summary>
        public LogReturn ExecuteStore(string sql)
        {
            throw new NotSupportedException("总部门店登记随备份功能（issue 7）提供");
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// 服务的返回：Code为"0"时成功，Data为查询结果
    /// </summary>
    public class LogReturn
    {
        public string Code { get; set; }
        public DataTable Data { get; set; }
    }
}
