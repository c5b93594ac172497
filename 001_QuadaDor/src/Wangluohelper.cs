/*
 * Wraps calls to a web service. Each method opens a new WebvipService, makes one call and disposes
 * the service, and turns any exception into false, null or a message in msg. Local models and
 * service types are matched by Fuzhi, which copies same-named properties by reflection.
 * Selvipbykahao also writes the returned member into the local VipInfo table through BaocunBendi,
 * updating or inserting by CardNum.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using MRMFDB;
using Webvip = Wangluoset.Webvip;

namespace QuadaDor
{
    /// <summary>
    /// 网络版：通过总部Web服务（Wangluoset.Webvip.WebvipService）上传库存、库存变动、店账单、员工提成，
    /// 在总部按卡号、姓名查询会员，更新会员，增减口碑币。
    /// 连不上总部时不抛异常（调用方多在线程池里调用）：上传返回false，查询得到null
    /// </summary>
    public class Wangluohelper
    {
        /// <summary>
        /// 上传库存
        /// </summary>
        public bool Shangchuankucun(List<Webvip.GoodStock> list, out string msg)
        {
            try
            {
                using (Webvip.WebvipService ws = new Webvip.WebvipService())
                {
                    // A null list throws on ToArray, and the catch reports it as false with the
                    // exception message.
                    return ws.Shangchuankucun(list.ToArray(), out msg);
                }
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 上传库存变动记录
        /// </summary>
        public bool Shangchuanchange(List<Webvip.GoodsChange> list, out string msg)
        {
            try
            {
                using (Webvip.WebvipService ws = new Webvip.WebvipService())
                {
                    return ws.Shangchuanchange(list.ToArray(), out msg);
                }
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 上传店账单（DianId 为本店账单的ID）
        /// </summary>
        public bool ShaungchuanDianbill(List<MRMFMDL.DianBill> list)
        {
            try
            {
                List<Webvip.DianBill> bills = new List<Webvip.DianBill>();
                foreach (MRMFMDL.DianBill bill in list)
                {
                    Webvip.DianBill web = Fuzhi<Webvip.DianBill>(bill);
                    // Set after the copy, so DianId holds the local ID whatever Fuzhi copied.
                    web.DianId = bill.ID;
                    bills.Add(web);
                }
                using (Webvip.WebvipService ws = new Webvip.WebvipService())
                {
                    return ws.ShangchuanDianbill(bills.ToArray());
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 上传员工提成（带本店店码、店名、路名）
        /// </summary>
        public bool ShaungchuanYgTicheng(List<MRMFMDL.EmpDeduct> list)
        {
            try
            {
                List<Webvip.YgTicheng> tichengs = new List<Webvip.YgTicheng>();
                foreach (MRMFMDL.EmpDeduct deduct in list)
                {
                    Webvip.YgTicheng web = Fuzhi<Webvip.YgTicheng>(deduct);
                    // The shop fields come from Comment and overwrite anything copied from the
                    // local record.
                    web.Dianma = Comment.DianDiama;
                    web.Dianming = Comment.DianMing;
                    web.Luming = Comment.LuMing;
                    tichengs.Add(web);
                }
                using (Webvip.WebvipService ws = new Webvip.WebvipService())
                {
                    return ws.ShangchuanYgTicheng(tichengs.ToArray());
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 在总部按卡号、手机号或姓名查询会员；连不上总部时为null
        /// </summary>
        public List<MRMFMDL.VipInfo> Selkahao(string tiaojian)
        {
            try
            {
                using (Webvip.WebvipService ws = new Webvip.WebvipService())
                {
                    List<MRMFMDL.VipInfo> list = new List<MRMFMDL.VipInfo>();
                    // A null array from the service becomes an empty list, while null is returned
                    // only when the call fails, so callers can tell the two apart.
                    foreach (Webvip.VipInfo vip in ws.Selkahao(tiaojian) ?? new Webvip.VipInfo[0])
                    {
                        list.Add(Vipzhuanhuan(vip));
                    }
                    return list;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 在总部按卡号查询会员（leixing：0 按卡号，其他按卡号或手机号），查到的会员写入本店数据库
        /// （按卡号有则更新、无则新增），本店随后按卡号就能查到；查不到或连不上总部时 vip 为null
        /// </summary>
        public void Selvipbykahao(string kahao, out Webvip.VipInfo vip, int leixing)
        {
            try
            {
                using (Webvip.WebvipService ws = new Webvip.WebvipService())
                {
                    vip = ws.Selvipbykahao(kahao, leixing);
                }
                if (vip != null)
                {
                    // Saving runs inside the try, so a database error also leaves vip null even
                    // though the service returned a member.
                    BaocunBendi(vip);
                }
            }
            catch (Exception)
            {
                vip = null;
            }
        }

        /// <summary>
        /// 总部的会员转为本店的会员实体；null 转为 null
        /// </summary>
        public MRMFMDL.VipInfo Vipzhuanhuan(Webvip.VipInfo vip)
        {
            // Any conversion exception from Fuzhi reaches the caller, because there is no catch
            // here.
            return vip == null ? null : Fuzhi<MRMFMDL.VipInfo>(vip);
        }

        /// <summary>
        /// 更新总部的会员
        /// </summary>
        public bool UpdateVip(MRMFMDL.VipInfo vip, out string msg)
        {
            try
            {
                using (Webvip.WebvipService ws = new Webvip.WebvipService())
                {
                    // The member is copied into the service type before sending, and a failure
                    // during the copy is also caught and reported in msg.
                    return ws.UpdateVip(Fuzhi<Webvip.VipInfo>(vip), out msg);
                }
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 增加（isAdd 为true）或扣减总部会员的口碑币
        /// </summary>
        public bool SetKoubeibi(string kahao, decimal koubeibi, bool isAdd, string shuoming)
        {
            try
            {
                using (Webvip.WebvipService ws = new Webvip.WebvipService())
                {
                    return ws.SetKoubeibi(kahao, koubeibi, isAdd, shuoming);
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 总部的会员写入本店 VipInfo 表（列名即属性名，ID 除外）
        /// </summary>
        static void BaocunBendi(Webvip.VipInfo vip)
        {
            List<string> columns = new List<string>();
            List<object> values = new List<object>();
            // Every public property except ID becomes a column in reflection order, with its value
            // added at the same position, so the ? placeholders line up with the values.
            foreach (PropertyInfo p in typeof(Webvip.VipInfo).GetProperties())
            {
                if (p.Name != "ID")
                {
                    columns.Add(p.Name);
                    values.Add(p.GetValue(vip, null));
                }
            }
            if (DbHelperSQL.Exists("select count(1) from VipInfo where CardNum=?", vip.CardNum))
            {
                values.Add(vip.CardNum);
                // CardNum is appended last to fill the where placeholder; for example, columns A
                // and B give "update VipInfo set A=?,B=? where CardNum=?" with the values a, b and
                // the card number.
                DbHelperSQL.ExecuteSql("update VipInfo set " + string.Join("=?,", columns) + "=? where CardNum=?", values.ToArray());
            }
            else
            {
                // Uses one ? per column, so columns A and B give "insert into VipInfo (A,B) values
                // (?,?)".
                DbHelperSQL.ExecuteSql("insert into VipInfo (" + string.Join(",", columns) + ") values (" + string.Join(",", columns.ConvertAll(c => "?")) + ")", values.ToArray());
            }
        }

        /// <summary>
        /// 新建T，同名属性（不分大小写）逐个复制，数值按T的类型转换（double 转 decimal 等）
        /// </summary>
        static T Fuzhi<T>(object from) where T : new()
        {
            T to = new T();
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                // The source property is found by the target's name with case ignored, so Cardnum
                // matches CardNum. A target with no matching source, or one that cannot be
                // written, keeps its default value.
                PropertyInfo f = from.GetType().GetProperty(p.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (f != null && p.CanWrite)
                {
                    object value = f.GetValue(from, null);
                    // Nullable targets convert to their underlying type, so a double 12.5 becomes
                    // 12.5m for a decimal? property, and null stays null. Convert.ChangeType
                    // throws for a value it cannot convert.
                    p.SetValue(to, value == null ? null : Convert.ChangeType(value, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType), null);
                }
            }
            return to;
        }
    }
}
