/*
 * Records quick consumption entries in Shortcut and, for member cards, adjusts the card in
 * VipInfo. Every write uses InsertSql with InsertValues; the member variants put that insert and
 * one VipInfo update into a statement list with matching parameter arrays and pass both to
 * ExecuteOleDbTran. Each update matches by card number and skips rows whose IsLoss is 退卡.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:Shortcut（快捷消费、快捷退款记录）
	/// </summary>
	public class Shortcut
	{
		public Shortcut()
		{}
		#region  BasicMethod

		/// <summary>
		/// Thirteen placeholders in the order InsertValues supplies them; changing a column here
		/// needs the same change there.
		/// </summary>
		private const string InsertSql = "insert into Shortcut(HuiYuanID,HuiYuanName,HuiYuanPhone,KaHao,XiaoFeiJine,XiaoFeiTime,XiaoFeiXiangMu,XiaoFeiQianYue,XiaoFeiHouYue,XiaoFeiType,XiaoFeiDanHao,YuanGongID,YuanGongName) values (?,?,?,?,?,?,?,?,?,?,?,?,?)";

		private static object[] InsertValues(MRMFMDL.Shortcut model)
		{
			return new object[] { model.HuiYuanID, model.HuiYuanName, model.HuiYuanPhone, model.KaHao, model.XiaoFeiJine, model.XiaoFeiTime, model.XiaoFeiXiangMu,
				model.XiaoFeiQianYue, model.XiaoFeiHouYue, model.XiaoFeiType, model.XiaoFeiDanHao, model.YuanGongID, model.YuanGongName };
		}

		/// <summary>
		/// 散客快捷消费：记一条快捷消费
		/// </summary>
		public int SanKeXiaoFei(MRMFMDL.Shortcut model)
		{
			return DbHelperSQL.ExecuteSql(InsertSql, InsertValues(model));
		}

		/// <summary>
		/// 会员快捷消费：记一条快捷消费，会员卡余额改为消费后余额，消费金额、消费次数、积分累加，记下消费时间（同一事务）
		/// </summary>
		public int HuiYuanXiaoFei(MRMFMDL.Shortcut model, string XiaoFeiHouYue, string KaHao, int times)
		{
			// XiaoFeiJine is held as text on the model and parsed here, so non-numeric text throws
			// before anything is written.
			decimal jine = decimal.Parse(model.XiaoFeiJine);
			List<string> sqls = new List<string>();
			List<object[]> values = new List<object[]>();
			sqls.Add(InsertSql);
			values.Add(InsertValues(model));
			// iif treats a null total as 0 before adding, so a first spend of 50 on a card with
			// null ExpenseMoney stores 50 rather than null.
			sqls.Add("update VipInfo set CardMoney=?,ExpenseMoney=iif(ExpenseMoney is null,0,ExpenseMoney)+?,ExpenseTimes=iif(ExpenseTimes is null,0,ExpenseTimes)+?,"
				+ "JiFen=iif(JiFen is null,0,JiFen)+?,LastTime=? where CardNum=? and IsLoss<>'退卡'");
			// Points are the amount cast to int, which truncates, so 88.6 adds 88; times is added
			// to ExpenseTimes, and KaHao is last for the WHERE.
			values.Add(new object[] { decimal.Parse(XiaoFeiHouYue), jine, times, (int)jine, model.XiaoFeiTime, KaHao });
			return DbHelperSQL.ExecuteOleDbTran(sqls, values);
		}

		/// <summary>
		/// 计次卡快捷消费：记一条快捷消费，会员卡剩余次数减去times，消费次数加一，记下消费时间（同一事务）
		/// </summary>
		public int JiCiXiaoFei(MRMFMDL.Shortcut model, string KaHao, int times)
		{
			List<string> sqls = new List<string>();
			List<object[]> values = new List<object[]>();
			sqls.Add(InsertSql);
			values.Add(InsertValues(model));
			// A null CardTimes counts as 0, so deducting 2 leaves -2; ExpenseTimes rises by one
			// per call whatever times is.
			sqls.Add("update VipInfo set CardTimes=iif(CardTimes is null,0,CardTimes)-?,ExpenseTimes=iif(ExpenseTimes is null,0,ExpenseTimes)+1,LastTime=? where CardNum=? and IsLoss<>'退卡'");
			values.Add(new object[] { times, model.XiaoFeiTime, KaHao });
			return DbHelperSQL.ExecuteOleDbTran(sqls, values);
		}

		/// <summary>
		/// 外店卡余额同步：记一条快捷消费（或充值），会员卡余额改为卡内余额（同一事务）
		/// </summary>
		public int HuiYuanXiaoFei(MRMFMDL.Shortcut model, string XiaoFeiHouYue, string KaHao)
		{
			List<string> sqls = new List<string>();
			List<object[]> values = new List<object[]>();
			sqls.Add(InsertSql);
			values.Add(InsertValues(model));
			// Only the balance is set; spend totals, counts and points stay unchanged.
			sqls.Add("update VipInfo set CardMoney=? where CardNum=? and IsLoss<>'退卡'");
			values.Add(new object[] { decimal.Parse(XiaoFeiHouYue), KaHao });
			return DbHelperSQL.ExecuteOleDbTran(sqls, values);
		}

		/// <summary>
		/// 获得快捷消费列表（strWhere可带order by，strOther接在其后）
		/// </summary>
		public DataSet GetListXiaoFei(string strWhere, string strOther)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM Shortcut ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// strOther is appended with no separator, so any leading space it needs must be part
			// of it, as in " order by XiaoFeiTime desc".
			strSql.Append(strOther);
			return DbHelperSQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
