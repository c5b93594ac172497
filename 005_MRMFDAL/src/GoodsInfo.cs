/*
 * Reads goods records and turns them into MRMFMDL.GoodsInfo objects. GetModel(string) queries by
 * goods code and passes the first row to GetModel(DataRow), which Return_GoodsInfos also uses for
 * every row of an unfiltered GetList. The row mapper treats a column whose text is empty as
 * absent: nullable decimal fields become null through ToDecimal, and the other optional fields
 * keep the model's defaults. The remaining list methods return DataSets for a top-N ordered query,
 * goods joined with their category name, and purchase lines joined with purchase header, goods and
 * supplier.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:GoodsInfo（商品资料）
	/// </summary>
	public class GoodsInfo
	{
		public GoodsInfo()
		{}
		#region  BasicMethod

		/// <summary>
		/// 按商品编号得到一个对象实体
		/// </summary>
		public MRMFMDL.GoodsInfo GetModel(string GoodsCode)
		{
			// The goods code is bound as a parameter; when no row matches, null is returned rather
			// than an empty model.
			DataSet ds=DbHelperSQL.Query("select top 1 * from GoodsInfo where GoodsCode=?", GoodsCode);
			if(ds.Tables[0].Rows.Count>0)
			{
				return GetModel(ds.Tables[0].Rows[0]);
			}
			return null;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MRMFMDL.GoodsInfo GetModel(DataRow dr)
		{
			MRMFMDL.GoodsInfo model=new MRMFMDL.GoodsInfo();
			// ID is read through its text and int.Parse, so a DBNull ID (empty text) throws a
			// FormatException.
			model.ID=int.Parse(dr["ID"].ToString());
			model.SortCode=dr["SortCode"].ToString();
			model.GoodsCode=dr["GoodsCode"].ToString();
			model.GoodsName=dr["GoodsName"].ToString();
			model.GoodsSpell=dr["GoodsSpell"].ToString();
			// Each price and commission column goes through ToDecimal, so a DBNull value becomes
			// null instead of throwing.
			model.SalePrice=ToDecimal(dr["SalePrice"]);
			model.SfDeduct=ToDecimal(dr["SfDeduct"]);
			model.ZlDeduct=ToDecimal(dr["ZlDeduct"]);
			model.XzDeduct=ToDecimal(dr["XzDeduct"]);
			model.SfSelected=ToDecimal(dr["SfSelected"]);
			model.XzSelected=ToDecimal(dr["XzSelected"]);
			model.ZlSelected=ToDecimal(dr["ZlSelected"]);
			model.SfZDeduct=ToDecimal(dr["SfZDeduct"]);
			model.XzZDeduct=ToDecimal(dr["XzZDeduct"]);
			model.ZlZDeduct=ToDecimal(dr["ZlZDeduct"]);
			model.SfZSelected=ToDecimal(dr["SfZSelected"]);
			model.XzZSelected=ToDecimal(dr["XzZSelected"]);
			model.ZlZSelected=ToDecimal(dr["ZlZSelected"]);
			model.Costing=ToDecimal(dr["Costing"]);
			if(dr["MinimumStock"].ToString()!="")
			{
				// The value goes through decimal and is cast to int, which truncates toward zero:
				// a stored 5.7 becomes 5.
				model.MinimumStock=(int)Convert.ToDecimal(dr["MinimumStock"]);
			}
			if(dr["IsTiXing"].ToString()!="")
			{
				string tixing=dr["IsTiXing"].ToString();
				// The flag is true when its text is 1, -1 or true in any letter case; any other
				// text, such as 0 or False, gives false.
				model.IsTiXing=tixing=="1" || tixing=="-1" || tixing.ToLower()=="true";
			}
			model.GoodsNote=dr["GoodsNote"].ToString();
			model.CreateID=dr["CreateID"].ToString();
			model.CreateName=dr["CreateName"].ToString();
			if(dr["CreateTime"].ToString()!="")
			{
				model.CreateTime=DateTime.Parse(dr["CreateTime"].ToString());
			}
			return model;
		}

		/// <summary>
		/// 全部商品（库存提醒用）
		/// </summary>
		public List<MRMFMDL.GoodsInfo> Return_GoodsInfos()
		{
			List<MRMFMDL.GoodsInfo> list=new List<MRMFMDL.GoodsInfo>();
			// GetList with an empty filter returns every goods row, so the list holds all goods,
			// mapped one by one.
			foreach(DataRow dr in GetList("").Tables[0].Rows)
			{
				list.Add(GetModel(dr));
			}
			return list;
		}

		/// <summary>
		/// 获得数据列表（表别名为a）
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// The table is aliased a, so a filter passed here may qualify columns as a.Column or
			// leave them unqualified.
			strSql.Append("select a.* ");
			strSql.Append(" FROM GoodsInfo a ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// Top of zero or below omits the TOP clause; Top 10 with filter SortCode='01' and
			// order GoodsName selects the first 10 matching rows ordered by GoodsName.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * FROM GoodsInfo ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			if(filedOrder.Trim()!="")
			{
				strSql.Append(" order by "+filedOrder);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 商品与类别名称
		/// </summary>
		public DataSet GetListByView(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// The left join keeps goods with no matching category, with SortName null, and the
			// derived table a lets the filter use SortName directly.
			strSql.Append("select * FROM (select g.*,s.SortName from GoodsInfo g left join GoodsSort s on g.SortCode=s.SortCode) a ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 商品采购记录（采购明细、采购单、商品与供应商关联；SuppCode为供应商编号，即库存表的SuppName）
		/// </summary>
		public DataSet GetListBuyGoodsByView(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * FROM (select d.ID,d.BuyMainNum,d.BuyDetailNum,d.BuyGoodsCode as GoodsCode,g.GoodsName,g.GoodsSpell,d.GoodsBuyNum,d.BuyAmount,d.BuyPrice,d.BuyDetailMoney,d.SalePrice,d.GoodsIndate,d.BuyNote,");
			strSql.Append("m.SuppCode,s.SuppName,m.BuyDate,m.Buyer,m.TotalMoney,m.CreateID,m.CreateName,m.CreateTime");
			// The inner join keeps only detail lines that have a purchase header, while the left
			// joins keep lines whose goods or supplier record is missing, with null names;
			// BuyGoodsCode is exposed as GoodsCode.
			strSql.Append(" from ((BuyDetail d inner join BuyMain m on d.BuyMainNum=m.BuyMainNum) left join GoodsInfo g on d.BuyGoodsCode=g.GoodsCode) left join SuppInfo s on m.SuppCode=s.SuppCode) a ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod

		private static decimal? ToDecimal(object value)
		{
			// DBNull and empty strings both have empty text and become null; any other value goes
			// to Convert.ToDecimal, which throws on non-numeric text.
			return value.ToString()!="" ? Convert.ToDecimal(value) : (decimal?)null;
		}
	}
}
