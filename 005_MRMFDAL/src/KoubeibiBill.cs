/*
 * Records one Koubeibi spend by queuing a bill insert, one detail insert per item, a member ledger
 * insert and a balance update, then handing them all to DbHelperSQL.ExecuteOleDbTran in one call.
 * Each SQL string in sqls is paired with the parameter array at the same index in values, so the
 * two lists must always be added to in step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:KoubeibiBill（口碑币消费单）
	/// </summary>
	public class KoubeibiBill
	{
		public KoubeibiBill()
		{}
		#region  BasicMethod

		/// <summary>
		/// 口碑币消费：在同一事务中记消费单、消费明细、会员口碑币记录，并把会员的口碑币改为Koubeibi
		/// </summary>
		public bool AddVipkoubeibiBill(Maticsoft.Model.KoubeibiBill model, List<Maticsoft.Model.KoubeibiBillDetail> details,
			Maticsoft.Model.Vipkoubeibijilv jilv, int VipID, decimal Koubeibi)
		{
			List<string> sqls=new List<string>();
			List<object[]> values=new List<object[]>();
			sqls.Add("insert into KoubeibiBill(Danhao,Kahao,VipName,Vipphone,Jiaoyiqian,Jiaoyikoubeibi,Jiaoyihou,CreateTime,Remark) values (?,?,?,?,?,?,?,?,?)");
			values.Add(new object[] { model.Danhao, model.Kahao, model.VipName, model.Vipphone, model.Jiaoyiqian, model.Jiaoyikoubeibi, model.Jiaoyihou, model.CreateTime, model.Remark });
			// An empty details list still writes the bill, the ledger row and the balance update.
			foreach(Maticsoft.Model.KoubeibiBillDetail detail in details)
			{
				sqls.Add("insert into KoubeibiBillDetail(Danhao,GoodName,ShuLiang,Zongkoubeibi,CreateTime,Remark) values (?,?,?,?,?,?)");
				values.Add(new object[] { detail.Danhao, detail.GoodName, detail.ShuLiang, detail.Zongkoubeibi, detail.CreateTime, detail.Remark });
			}
			sqls.Add("insert into Vipkoubeibijilv(Vipkahao,Vipname,Vipphone,JiaoyiType,Koubeibiqian,Koubeibi,Koubeibihou,CreateTime,Remark) values (?,?,?,?,?,?,?,?,?)");
			values.Add(new object[] { jilv.Vipkahao, jilv.Vipname, jilv.Vipphone, jilv.JiaoyiType, jilv.Koubeibiqian, jilv.Koubeibi, jilv.Koubeibihou, jilv.CreateTime, jilv.Remark });
			// The balance is set to the Koubeibi argument rather than adjusted, so the caller
			// passes the already computed new balance.
			sqls.Add("update VipInfo set Koubeibi=? where ID=?");
			values.Add(new object[] { Koubeibi, VipID });
			// True when the transaction call returns a value above zero.
			return DbHelperSQL.ExecuteOleDbTran(sqls, values) > 0;
		}

		#endregion  BasicMethod
	}
}
