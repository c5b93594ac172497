/*
 * Writes and reads stock change records: Add inserts one record through positional ? parameters,
 * Updatyishangchuan sets State to the uploaded marker for a batch of IDs, and GetList returns
 * records matching a caller-written condition.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:GoodsChange（库存变动记录）
	/// </summary>
	public class GoodsChange
	{
		public GoodsChange()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.GoodsChange model)
		{
			// The ten values follow the column list in order, because ? placeholders are bound by
			// position.
			return DbHelperSQL.ExecuteSql("insert into GoodsChange(GoodsCode,BuyNum,ChangeNote,ChangeAmount,CurrentAmount,Note,State,CreateID,CreateName,CreateTime) values (?,?,?,?,?,?,?,?,?,?)",
				model.GoodsCode, model.BuyNum, model.ChangeNote, model.ChangeAmount, model.CurrentAmount, model.Note, model.State, model.CreateID, model.CreateName, model.CreateTime);
		}

		/// <summary>
		/// 把这些变动记录标记为已上传
		/// </summary>
		public bool Updatyishangchuan(List<int> IDs)
		{
			// An empty list returns false before any SQL is built, which also keeps the clause ID
			// in () from being produced.
			if(IDs.Count==0)
			{
				return false;
			}
			// IDs are joined with commas, so [3,7,9] gives where ID in (3,7,9); the result is true
			// when ExecuteSql returns a count above zero.
			return DbHelperSQL.ExecuteSql("update GoodsChange set State='已上传' where ID in ("+string.Join(",", IDs)+")") > 0;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM GoodsChange ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
