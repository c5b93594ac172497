using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:BuyCancel（采购退货）
	/// </summary>
	public class BuyCancel
	{
		public BuyCancel()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.BuyCancel model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into BuyCancel(CancelNum,SuppCode,GoodsCode,GoodsBuyNum,CancelAmount,CancelMoney,CancelPerson,FactCancel,CancelNote,IsSave,CreateID,CreateName,CreateTime)");
			strSql.Append(" values (?,?,?,?,?,?,?,?,?,?,?,?,?)");
			return DbHelperSQL.ExecuteSql(strSql.ToString(), model.CancelNum, model.SuppCode, model.GoodsCode, model.GoodsBuyNum, model.CancelAmount, model.CancelMoney,
				model.CancelPerson, model.FactCancel, model.CancelNote, model.IsSave, model.CreateID, model.CreateName, model.CreateTime);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(MRMFMDL.BuyCancel model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update BuyCancel set CancelNum=?,SuppCode=?,GoodsCode=?,GoodsBuyNum=?,CancelAmount=?,CancelMoney=?,CancelPerson=?,FactCancel=?,CancelNote=?,IsSave=?,CreateID=?,CreateName=?,CreateTime=?");
			strSql.Append(" where ID=?");
			return DbHelperSQL.ExecuteSql(strSql.ToString(), model.CancelNum, model.SuppCode, model.GoodsCode, model.GoodsBuyNum, model.CancelAmount, model.CancelMoney,
				model.CancelPerson, model.FactCancel, model.CancelNote, model.IsSave, model.CreateID, model.CreateName, model.CreateTime, model.ID) > 0;
		}

		/// <summary>
		/// 保存退货单：把符合条件的退货记录标记为已保存
		/// </summary>
		public bool UpdateCancelState(string strWhere)
		{
			return DbHelperSQL.ExecuteSql("update BuyCancel set IsSave='是' where "+strWhere) > 0;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			return DbHelperSQL.ExecuteSql("delete from BuyCancel where ID=?", ID) > 0;
		}

		/// <summary>
		/// 删除退货单中未保存的记录
		/// </summary>
		public bool DeleteByNum(string CancelNum)
		{
			return DbHelperSQL.ExecuteSql("delete from BuyCancel where CancelNum=? and IsSave='否'", CancelNum) > 0;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MRMFMDL.BuyCancel GetModel(int ID)
		{
			DataSet ds=DbHelperSQL.Query("select top 1 * from BuyCancel where ID=?", ID);
			if(ds.Tables[0].Rows.Count>0)
			{
				DataRow row=ds.Tables[0].Rows[0];
				MRMFMDL.BuyCancel model=new MRMFMDL.BuyCancel();
				model.ID=int.Parse(row["ID"].ToString());
				model.CancelNum=row["CancelNum"].ToString();
				model.SuppCode=row["SuppCode"].ToString();
				model.GoodsCode=row["GoodsCode"].ToString();
				model.GoodsBuyNum=row["GoodsBuyNum"].ToString();
				if(row["CancelAmount"].ToString()!="")
				{
					model.CancelAmount=Convert.ToDecimal(row["CancelAmount"]);
				}
				if(row["CancelMoney"].ToString()!="")
				{
					model.CancelMoney=Convert.ToDecimal(row["CancelMoney"]);
				}
				model.CancelPerson=row["CancelPerson"].ToString();
				if(row["FactCancel"].ToString()!="")
				{
					model.FactCancel=Convert.ToDecimal(row["FactCancel"]);
				}
				model.CancelNote=row["CancelNote"].ToString();
				model.IsSave=row["IsSave"].ToString();
				model.CreateID=row["CreateID"].ToString();
				model.CreateName=row["CreateName"].ToString();
				if(row["CreateTime"].ToString()!="")
				{
					model.CreateTime=DateTime.Parse(row["CreateTime"].ToString());
				}
				return model;
			}
			return null;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM BuyCancel ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 退货记录（与商品、供应商关联；退货表的CreateName、CreateTime以BC开头，GoodsBuyNum另有以BC开头的一列）
		/// </summary>
		public DataSet GetListForCancel(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * FROM (select b.ID,b.CancelNum,b.GoodsCode,g.GoodsName,b.GoodsBuyNum,b.GoodsBuyNum as BCGoodsBuyNum,b.CancelAmount,b.CancelMoney,b.FactCancel,b.CancelPerson,b.CancelNote,b.IsSave,");
			strSql.Append("b.SuppCode,s.SuppName,(select max(d.BuyPrice) from BuyDetail d where d.GoodsBuyNum=b.GoodsBuyNum and d.BuyGoodsCode=b.GoodsCode) as BuyPrice,");
			strSql.Append("b.CreateID as BCCreateID,b.CreateName as BCCreateName,b.CreateTime as BCCreateTime");
			strSql.Append(" from (BuyCancel b left join GoodsInfo g on b.GoodsCode=g.GoodsCode) left join SuppInfo s on b.SuppCode=s.SuppCode) a ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 库存清单（库存与商品、类别、供应商关联；ID为库存的ID，SuppCode为库存表的SuppName即供应商编号）
		/// </summary>
		public DataSet GetListByView(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * FROM (select st.ID,st.GoodsCode,g.GoodsCode as vgoodsCode,g.GoodsName,g.GoodsSpell,g.SalePrice,g.SortCode,so.SortName,st.SuppName as SuppCode,su.SuppName,");
			strSql.Append("st.GoodsAmount,st.State,st.StorageCode,st.Note");
			strSql.Append(" from ((StockInfo st left join GoodsInfo g on st.GoodsCode=g.GoodsCode) left join GoodsSort so on g.SortCode=so.SortCode) left join SuppInfo su on st.SuppName=su.SuppCode) a ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 各商品的库存数量（同一商品各供应商的库存相加）
		/// </summary>
		public List<MRMFMDL.GoodsHaveNum> Return_BuyCancels()
		{
			List<MRMFMDL.GoodsHaveNum> list=new List<MRMFMDL.GoodsHaveNum>();
			foreach(DataRow row in GetListByView("").Tables[0].Rows)
			{
				string code=row["GoodsCode"].ToString();
				int amount=row["GoodsAmount"].ToString()!="" ? (int)Convert.ToDecimal(row["GoodsAmount"]) : 0;
				MRMFMDL.GoodsHaveNum have=list.Find(d => d.GoodsCode==code);
				if(have!=null)
				{
					have.GoodsAmount+=amount;
					continue;
				}
				have=new MRMFMDL.GoodsHaveNum();
				have.GoodsCode=code;
				have.GoodsName=row["GoodsName"].ToString();
				have.GoodsSpell=row["GoodsSpell"].ToString();
				have.SortName=row["SortName"].ToString();
				have.SuppName=row["SuppName"].ToString();
				have.SalePrice=row["SalePrice"].ToString();
				have.GoodsAmount=amount;
				list.Add(have);
			}
			return list;
		}

		#endregion  BasicMethod
	}
}
