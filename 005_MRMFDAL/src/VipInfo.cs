using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:VipInfo
	/// </summary>
	public class VipInfo
	{
		public VipInfo()
		{}
		#region  BasicMethod

		/// <summary>
		/// 按卡号更新一条数据
		/// </summary>
		public bool UpdateByNum(MRMFMDL.VipInfo model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update VipInfo set ");
			strSql.Append("VipCode=?,VipName=?,VipSpell=?,VipMobile=?,Sex=?,VipBirth=?,BirthNote=?,VipNote=?,CardType=?,CardName=?,CardPwd=?,KaType=?,");
			strSql.Append("IsLoss=?,LossTime=?,IsEnable=?,IsShow=?,LastTime=?,CardMoney=?,CardIntegral=?,JiFen=?,ExpenseMoney=?,CardTimes=?,ExpenseTimes=?,ExpenseCycle=?,");
			strSql.Append("CardGrant=?,GrantExpen=?,TotalGrant=?,TotalRecharge=?,CreateMoney=?,ShouldMoney=?,FactMoney=?,XianJinMoney=?,YinLianMoney=?,QuanMoney=?,QiTaMoney=?,");
			strSql.Append("DeductEmp=?,DeductName=?,DeductScale=?,Deductmoney=?,Koubeibi=?,Tuijianman1=?,Tuijianman2=?,Tuijianman3=?,Tuijianman4=?,");
			strSql.Append("Tuijianmanyi=?,Tuijianmaner=?,Tuijianmansan=?,Tuijianmansi=?,Tuijianmanremark=?,Zidongfaduanxin=?,Zidongfashijian=?,");
			strSql.Append("Dianma=?,Dianming=?,Luming=?,Remark=?,CreateID=?,CreateName=?,CreateTime=?,QiYyxq=?,Daoqsj=?,QianK=?,ZhuanS=?,YuJLaiD=?,BeiZ=?,TiXFS=?,TiXTS=?");
			strSql.Append(" where CardNum=?");
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString(),
				model.VipCode,model.VipName,model.VipSpell,model.VipMobile,model.Sex,model.VipBirth,model.BirthNote,model.VipNote,model.CardType,model.CardName,model.CardPwd,model.KaType,
				model.IsLoss,model.LossTime,model.IsEnable,model.IsShow,model.LastTime,model.CardMoney,model.CardIntegral,model.JiFen,model.ExpenseMoney,model.CardTimes,model.ExpenseTimes,model.ExpenseCycle,
				model.CardGrant,model.GrantExpen,model.TotalGrant,model.TotalRecharge,model.CreateMoney,model.ShouldMoney,model.FactMoney,model.XianJinMoney,model.YinLianMoney,model.QuanMoney,model.QiTaMoney,
				model.DeductEmp,model.DeductName,model.DeductScale,model.Deductmoney,model.Koubeibi,model.Tuijianman1,model.Tuijianman2,model.Tuijianman3,model.Tuijianman4,
				model.Tuijianmanyi,model.Tuijianmaner,model.Tuijianmansan,model.Tuijianmansi,model.Tuijianmanremark,model.Zidongfaduanxin,model.Zidongfashijian,
				model.Dianma,model.Dianming,model.Luming,model.Remark,model.CreateID,model.CreateName,model.CreateTime,model.QiYyxq,model.Daoqsj,model.QianK,model.ZhuanS,model.YuJLaiD,model.BeiZ,model.TiXFS,model.TiXTS,
				model.CardNum);
			return rows > 0;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MRMFMDL.VipInfo GetModel(int ID)
		{
			DataSet ds=DbHelperSQL.Query("select top 1 * from VipInfo where ID=?", ID);
			if(ds.Tables[0].Rows.Count>0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			return null;
		}

		/// <summary>
		/// 按卡号得到一个对象实体（同号多条时取最新的一条）
		/// </summary>
		public MRMFMDL.VipInfo GetModel(string CardNum)
		{
			DataSet ds=DbHelperSQL.Query("select top 1 * from VipInfo where CardNum=? order by ID desc", CardNum);
			if(ds.Tables[0].Rows.Count>0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			return null;
		}

		/// <summary>
		/// 按手机号得到一个未退卡的会员（第二个参数只用来区分重载）
		/// </summary>
		public MRMFMDL.VipInfo GetModel(string VipMobile, int[] byPhone)
		{
			DataSet ds=DbHelperSQL.Query("select top 1 * from VipInfo where VipMobile=? and IsLoss<>'退卡' order by ID desc", VipMobile);
			if(ds.Tables[0].Rows.Count>0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			return null;
		}

		/// <summary>
		/// 模糊查询未退卡的会员（卡号、姓名、手机号、拼音）
		/// </summary>
		public List<MRMFMDL.VipInfo> GetModals4Mohusel(string text)
		{
			string like="%"+text+"%";
			DataSet ds=DbHelperSQL.Query("select * from VipInfo where IsLoss<>'退卡' and (CardNum like ? or VipName like ? or VipMobile like ? or VipSpell like ?) order by ID", like, like, like, like);
			List<MRMFMDL.VipInfo> list=new List<MRMFMDL.VipInfo>();
			foreach(DataRow row in ds.Tables[0].Rows)
			{
				list.Add(DataRowToModel(row));
			}
			return list;
		}

		/// <summary>
		/// 按姓名（byName为true）或手机号查询未退卡的会员，没有时返回null
		/// </summary>
		public List<MRMFMDL.VipInfo> GetModalsByName(string text, bool byName)
		{
			DataSet ds=DbHelperSQL.Query("select * from VipInfo where "+(byName ? "VipName" : "VipMobile")+"=? and IsLoss<>'退卡' order by ID", text);
			if(ds.Tables[0].Rows.Count==0)
			{
				return null;
			}
			List<MRMFMDL.VipInfo> list=new List<MRMFMDL.VipInfo>();
			foreach(DataRow row in ds.Tables[0].Rows)
			{
				list.Add(DataRowToModel(row));
			}
			return list;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MRMFMDL.VipInfo DataRowToModel(DataRow row)
		{
			MRMFMDL.VipInfo model=new MRMFMDL.VipInfo();
			model.ID=int.Parse(row["ID"].ToString());
			model.VipCode=row["VipCode"].ToString();
			model.VipName=row["VipName"].ToString();
			model.VipSpell=row["VipSpell"].ToString();
			model.VipMobile=row["VipMobile"].ToString();
			model.Sex=row["Sex"].ToString();
			model.VipBirth=row["VipBirth"].ToString();
			model.BirthNote=row["BirthNote"].ToString();
			model.VipNote=row["VipNote"].ToString();
			model.CardType=row["CardType"].ToString();
			model.CardNum=row["CardNum"].ToString();
			model.CardName=row["CardName"].ToString();
			model.CardPwd=row["CardPwd"].ToString();
			model.KaType=row["KaType"].ToString();
			model.IsLoss=row["IsLoss"].ToString();
			model.LossTime=ToDate(row["LossTime"]);
			model.IsEnable=row["IsEnable"].ToString();
			model.IsShow=row["IsShow"].ToString();
			model.LastTime=ToDate(row["LastTime"]);
			model.CardMoney=ToDecimal(row["CardMoney"]);
			model.CardIntegral=ToDecimal(row["CardIntegral"]);
			model.JiFen=ToInt(row["JiFen"]);
			model.ExpenseMoney=ToDecimal(row["ExpenseMoney"]);
			model.CardTimes=ToDecimal(row["CardTimes"]);
			model.ExpenseTimes=ToDecimal(row["ExpenseTimes"]);
			model.ExpenseCycle=ToDecimal(row["ExpenseCycle"]);
			model.CardGrant=ToDecimal(row["CardGrant"]);
			model.GrantExpen=ToDecimal(row["GrantExpen"]);
			model.TotalGrant=ToDecimal(row["TotalGrant"]);
			model.TotalRecharge=ToDecimal(row["TotalRecharge"]);
			model.CreateMoney=ToDecimal(row["CreateMoney"]);
			model.ShouldMoney=ToDecimal(row["ShouldMoney"]);
			model.FactMoney=ToDecimal(row["FactMoney"]);
			model.XianJinMoney=ToDecimal(row["XianJinMoney"]);
			model.YinLianMoney=ToDecimal(row["YinLianMoney"]);
			model.QuanMoney=ToDecimal(row["QuanMoney"]);
			model.QiTaMoney=ToDecimal(row["QiTaMoney"]);
			model.DeductEmp=row["DeductEmp"].ToString();
			model.DeductName=row["DeductName"].ToString();
			model.DeductScale=row["DeductScale"].ToString();
			model.Deductmoney=ToDecimal(row["Deductmoney"]);
			model.Koubeibi=ToDecimal(row["Koubeibi"]);
			model.Tuijianman1=ToInt(row["Tuijianman1"]);
			model.Tuijianman2=ToInt(row["Tuijianman2"]);
			model.Tuijianman3=ToInt(row["Tuijianman3"]);
			model.Tuijianman4=ToInt(row["Tuijianman4"]);
			model.Tuijianmanyi=row["Tuijianmanyi"].ToString();
			model.Tuijianmaner=row["Tuijianmaner"].ToString();
			model.Tuijianmansan=row["Tuijianmansan"].ToString();
			model.Tuijianmansi=row["Tuijianmansi"].ToString();
			model.Tuijianmanremark=row["Tuijianmanremark"].ToString();
			model.Zidongfaduanxin=row["Zidongfaduanxin"].ToString();
			model.Zidongfashijian=ToDate(row["Zidongfashijian"]);
			model.Dianma=row["Dianma"].ToString();
			model.Dianming=row["Dianming"].ToString();
			model.Luming=row["Luming"].ToString();
			model.Remark=row["Remark"].ToString();
			model.CreateID=row["CreateID"].ToString();
			model.CreateName=row["CreateName"].ToString();
			model.CreateTime=ToDate(row["CreateTime"]);
			model.QiYyxq=ToInt(row["QiYyxq"]);
			model.Daoqsj=ToDate(row["Daoqsj"]);
			model.QianK=ToDecimal(row["QianK"]);
			model.ZhuanS=row["ZhuanS"].ToString();
			model.YuJLaiD=ToDate(row["YuJLaiD"]);
			model.BeiZ=row["BeiZ"].ToString();
			model.TiXFS=ToInt(row["TiXFS"]);
			model.TiXTS=ToInt(row["TiXTS"]);
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM VipInfo ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 顾客消费明细（消费单、明细与会员关联，视图V_VipExpenseInfo）
		/// </summary>
		public DataSet GetCustSpendListByView(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * FROM V_VipExpenseInfo ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 会员消费明细（含会员的消费次数、消费金额、最后消费时间）
		/// </summary>
		public DataSet GetListVipSpend(string strWhere)
		{
			return GetCustSpendListByView(strWhere);
		}

		/// <summary>
		/// 套餐卡会员消费明细（含套餐项目的剩余次数和有效期）
		/// </summary>
		public DataSet GetListTcVipSpend(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * FROM (select e.*,t.Times,t.ValidTime from V_VipExpenseInfo e left join VipTcSub t on (e.VipCode=t.VipCode and e.ItemsCode=t.ItemsCode)) a ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 会员充值记录（视图V_ShowVipRecharge，充值表的列以VR开头）
		/// </summary>
		public DataSet GetListForRechar(string strWhere, string strOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * FROM V_ShowVipRecharge ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			strSql.Append(strOrder);
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 会员补卡记录（补卡表的列以V开头，与新卡的会员资料关联）
		/// </summary>
		public DataSet GetListForChange(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * FROM (select c.ID,c.OldCardNum as VOldCardNum,c.NewCardNum as VNewCardNum,c.ShouldMoney as VShouldMoney,c.FactMoney as VFactMoney,c.PayWays,c.CreateID,c.CreateName,c.CreateTime as VCreateTime,");
			strSql.Append("v.VipCode,v.VipName,v.VipMobile,v.VipSpell,v.VipBirth,v.BirthNote,v.CardType,v.CardName,v.LastTime,v.CardMoney,v.CardIntegral,v.ExpenseMoney,v.CardTimes,v.CardGrant,v.TotalRecharge");
			strSql.Append(" from VipChange c left join VipInfo v on c.NewCardNum=v.CardNum) a ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod

		private static decimal? ToDecimal(object value)
		{
			return value.ToString()!="" ? Convert.ToDecimal(value) : (decimal?)null;
		}

		private static int? ToInt(object value)
		{
			return value.ToString()!="" ? (int)Convert.ToDecimal(value) : (int?)null;
		}

		private static DateTime? ToDate(object value)
		{
			return value.ToString()!="" ? DateTime.Parse(value.ToString()) : (DateTime?)null;
		}
	}
}
