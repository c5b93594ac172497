using System;
using System.Collections.Generic;

namespace QuadaDor.ZhiJiePrint
{
    /// <summary>
    /// 直接打印RDLC报表（小票），随打印功能（issue 6）提供
    /// </summary>
    public class MiPrint
    {
        /// <summary>
        /// 预览高度
        /// </summary>
        public int Height { get; set; }
        /// <summary>
        /// 报表中数据集的名称
        /// </summary>
        public string MiDataSetName { get; set; }

        /// <summary>
        /// 用list的数据打印报表rdlc
        /// </summary>
        public void Run<T>(List<T> list, string rdlc)
        {
            throw new NotSupportedException("小票打印随打印功能（issue 6）提供");
        }
    }

    /// <summary>
    /// 报表文件的公共方法
    /// </summary>
    public static class Comment
    {
        /// <summary>
        /// 把报表文件的页面高度改为height（如"9cm"）
        /// </summary>
        public static void SetPageHeight(string rdlcFile, string height)
        {
            throw new NotSupportedException("小票打印随打印功能（issue 6）提供");
        }
    }

    /// <summary>
    /// 快捷消费小票的数据
    /// </summary>
    public class KuaiJieModal4Print
    {
        /// <summary>标题</summary>
        public string Title { get; set; }
        /// <summary>店名</summary>
        public string DianName { get; set; }
        /// <summary>门店电话</summary>
        public string DianHua { get; set; }
        /// <summary>门店地址</summary>
        public string Address { get; set; }
        /// <summary>卡号</summary>
        public string CardNum { get; set; }
        /// <summary>卡内余额</summary>
        public string CardMoney { get; set; }
        /// <summary>顾客姓名</summary>
        public string GKName { get; set; }
        /// <summary>顾客电话</summary>
        public string GKPhnoe { get; set; }
        /// <summary>消费项目</summary>
        public string XiangMu { get; set; }
        /// <summary>消费金额</summary>
        public string XiaoFeiMoney { get; set; }
        /// <summary>单据总金额</summary>
        public string DanJuZongMoney { get; set; }
        /// <summary>实收金额</summary>
        public string ShiShouMoney { get; set; }
        /// <summary>操作员</summary>
        public string CaoZuoMan { get; set; }
        /// <summary>操作时间</summary>
        public string CaoZuoTime { get; set; }
        /// <summary>顾客须知</summary>
        public string GuKeXuZhi { get; set; }
    }
}
