using System.Collections.Generic;

namespace QuadaDor
{
    /// <summary>
    /// 全局信息：版本、门店资料、提成比例、登录员工的权限
    /// </summary>
    public static class Comment
    {
        /// <summary>
        /// 是否注册版（注册版检查到期时间，否则检验加密狗）
        /// </summary>
        public static bool iszhuceban;
        /// <summary>
        /// 是否网络版（连总部）
        /// </summary>
        public static bool IsWangluoban;
        /// <summary>
        /// 本店代码
        /// </summary>
        public static string DianDiama = "";
        /// <summary>
        /// 店名
        /// </summary>
        public static string DianMing = "";
        /// <summary>
        /// 门店地址
        /// </summary>
        public static string LuMing = "";
        /// <summary>
        /// 门店电话
        /// </summary>
        public static string Phone = "";
        /// <summary>
        /// 默认卡号
        /// </summary>
        public static string Kahaomoren = "";
        /// <summary>
        /// 登录员工的权限（菜单名）
        /// </summary>
        public static string QuanXian = "";
        /// <summary>
        /// 师傅提成比例
        /// </summary>
        public static decimal Shifuticheng;
        /// <summary>
        /// 助理提成比例
        /// </summary>
        public static decimal Zhuliticheng;
        /// <summary>
        /// 小工提成比例
        /// </summary>
        public static decimal xztc;
        /// <summary>
        /// 允许使用的外店代码
        /// </summary>
        public static List<string> WaiDianDaiMa = new List<string>();
        /// <summary>
        /// 提成方式（设置TiCheng）
        /// </summary>
        public static int TiCheng;
        /// <summary>
        /// 小票打印份数
        /// </summary>
        public static int PrintNums = 1;
        /// <summary>
        /// 顾客结账：按商品折扣、定价折扣打折的商品分类名称（前两个商品分类，结账窗口加载时设置）
        /// </summary>
        public static string Shangpin1 = "";
        public static string Shangpin2 = "";
        /// <summary>
        /// 顾客结账：按美容、服务、烫染、其它折扣打折的服务分类名称（前四个服务分类，结账窗口加载时设置）
        /// </summary>
        public static string Fuwu1 = "";
        public static string Fuwu2 = "";
        public static string Fuwu3 = "";
        public static string Fuwu4 = "";
    }
}
