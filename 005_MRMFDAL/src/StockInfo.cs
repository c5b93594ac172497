using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:StockInfo（库存；SuppName存的是供应商编号）
	/// </summary>
	public class StockInfo
	{
		public StockInfo()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.StockInfo model)
		{
			return DbHelperSQL.ExecuteSql("insert into StockInfo(GoodsCode,SuppName,GoodsAmount,StorageCode,State,Note) values (?,?,?,?,?,?)",
				model.GoodsCode, model.SuppName, model.GoodsAmount, model.StorageCode, model.State, model.Note);
		}

		/// <summary>
		/// 把符合条件的库存数量改为GoodsAmount，并标记为未上传（网络版随后把未上传的库存上传总部）
		/// </summary>
		public bool UpdateAmount(string strWhere, string GoodsAmount)
		{
			return DbHelperSQL.ExecuteSql("update StockInfo set GoodsAmount=?,State='未上传' where "+strWhere, decimal.Parse(GoodsAmount)) > 0;
		}

		/// <summary>
		/// 把这些库存记录标记为已上传
		/// </summary>
		public bool Updatyishangchuan(List<int> IDs)
		{
			if(IDs.Count==0)
			{
				return false;
			}
			return DbHelperSQL.ExecuteSql("update StockInfo set State='已上传' where ID in ("+string.Join(",", IDs)+")") > 0;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM StockInfo ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
