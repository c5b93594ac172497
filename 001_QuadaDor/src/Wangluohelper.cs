using System;
using System.Collections.Generic;
using Webvip = Wangluoset.Webvip;

namespace QuadaDor
{
    /// <summary>
    /// 网络版：与总部交换数据（上传库存、店账单、员工提成，查询和更新会员）。
    /// 只在网络版（Comment.IsWangluoban）调用，随网络版提供
    /// </summary>
    public class Wangluohelper
    {
        const string Mes = "网络版随网络版功能提供";

        /// <summary>
        /// 上传库存
        /// </summary>
        public bool Shangchuankucun(List<Webvip.GoodStock> list, out string msg)
        {
            throw new NotSupportedException(Mes);
        }

        /// <summary>
        /// 上传店账单
        /// </summary>
        public bool ShaungchuanDianbill(List<MRMFMDL.DianBill> list)
        {
            throw new NotSupportedException(Mes);
        }

        /// <summary>
        /// 上传员工提成
        /// </summary>
        public bool ShaungchuanYgTicheng(List<MRMFMDL.EmpDeduct> list)
        {
            throw new NotSupportedException(Mes);
        }

        /// <summary>
        /// 按卡号、姓名或电话在总部查会员
        /// </summary>
        public List<MRMFMDL.VipInfo> Selkahao(string tiaojian)
        {
            throw new NotSupportedException(Mes);
        }

        /// <summary>
        /// 按卡号在总部查会员
        /// </summary>
        public void Selvipbykahao(string kahao, out Webvip.VipInfo vip, int leixing)
        {
            throw new NotSupportedException(Mes);
        }

        /// <summary>
        /// 总部的会员转为本地的会员
        /// </summary>
        public MRMFMDL.VipInfo Vipzhuanhuan(Webvip.VipInfo vip)
        {
            throw new NotSupportedException(Mes);
        }

        /// <summary>
        /// 更新总部的会员
        /// </summary>
        public bool UpdateVip(MRMFMDL.VipInfo vip, out string msg)
        {
            throw new NotSupportedException(Mes);
        }
    }

    /// <summary>
    /// 网络版：按天汇总本店营业账目，生成上传总部的店账单，随网络版提供
    /// </summary>
    public class ZongbuBillHelper
    {
        /// <summary>
        /// 汇总一天的营业账目
        /// </summary>
        public MRMFMDL.DianBill InitialTreeview(DateTime day)
        {
            throw new NotSupportedException("网络版随网络版功能提供");
        }
    }
}
