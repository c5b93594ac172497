/*
 * Creates, updates, deletes and reads records of the GrantCard table, mapping them to
 * MRMFMDL.GrantCard. Add and Update bind model fields to positional ? placeholders, so each value
 * list must follow its column list exactly. GetModel maps the first row for an ID using as-casts,
 * so a column that is null, or boxed as a different type, gives a null field.
 */
using System;
using System.Data;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:GrantCard（赠款卡）
	/// </summary>
	public class GrantCard
	{
		public GrantCard()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.GrantCard model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into GrantCard(CardName,CreateMoney,GoodsRebate,ServeRebate,GrantMoney,ZkDeduct,ChongZhiTCzkk,GrantNote,MeiRongRebate,TangRanRebate,QiTaRebate,DingJiaRebate,Remark,CreateID,CreateName,CreateTime,TiCjsfs)");
			strSql.Append(" values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)");
			// Seventeen values fill the seventeen placeholders in column order; ExecuteSql's
			// integer is returned unchanged.
			return DbHelperSQL.ExecuteSql(strSql.ToString(), model.CardName, model.CreateMoney, model.GoodsRebate, model.ServeRebate, model.GrantMoney,
				model.ZkDeduct, model.ChongZhiTCzkk, model.GrantNote, model.MeiRongRebate, model.TangRanRebate, model.QiTaRebate, model.DingJiaRebate,
				model.Remark, model.CreateID, model.CreateName, model.CreateTime, model.TiCjsfs);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(MRMFMDL.GrantCard model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update GrantCard set CardName=?,CreateMoney=?,GoodsRebate=?,ServeRebate=?,GrantMoney=?,ZkDeduct=?,ChongZhiTCzkk=?,GrantNote=?,");
			strSql.Append("MeiRongRebate=?,TangRanRebate=?,QiTaRebate=?,DingJiaRebate=?,Remark=?,CreateID=?,CreateName=?,CreateTime=?,TiCjsfs=?");
			strSql.Append(" where ID=?");
			// model.ID comes last because it fills the ? in where ID=? after the seventeen SET
			// values; moving it would shift every binding. CreateID, CreateName and CreateTime are
			// overwritten with the model's values too.
			return DbHelperSQL.ExecuteSql(strSql.ToString(), model.CardName, model.CreateMoney, model.GoodsRebate, model.ServeRebate, model.GrantMoney,
				model.ZkDeduct, model.ChongZhiTCzkk, model.GrantNote, model.MeiRongRebate, model.TangRanRebate, model.QiTaRebate, model.DingJiaRebate,
				model.Remark, model.CreateID, model.CreateName, model.CreateTime, model.TiCjsfs, model.ID) > 0;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			// True when ExecuteSql returns a count above zero, so deleting an ID that does not
			// exist gives false.
			return DbHelperSQL.ExecuteSql("delete from GrantCard where ID=?", ID) > 0;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MRMFMDL.GrantCard GetModel(int ID)
		{
			DataSet ds = DbHelperSQL.Query("select * from GrantCard where ID=?", ID);
			// No row for the ID gives null.
			if (ds.Tables[0].Rows.Count == 0)
			{
				return null;
			}
			DataRow row = ds.Tables[0].Rows[0];
			MRMFMDL.GrantCard model = new MRMFMDL.GrantCard();
			// Convert.ToInt32 accepts any numeric boxed type for ID but throws on DBNull.
			model.ID = Convert.ToInt32(row["ID"]);
			model.CardName = row["CardName"].ToString();
			// The as cast keeps the value only when it is boxed as decimal; DBNull or any other
			// boxed type gives null.
			model.CreateMoney = row["CreateMoney"] as decimal?;
			model.GoodsRebate = row["GoodsRebate"] as decimal?;
			model.ServeRebate = row["ServeRebate"] as decimal?;
			model.GrantMoney = row["GrantMoney"] as decimal?;
			model.ZkDeduct = row["ZkDeduct"] as decimal?;
			model.ChongZhiTCzkk = row["ChongZhiTCzkk"] as decimal?;
			model.GrantNote = row["GrantNote"].ToString();
			// Same rule with int: only a value boxed as Int32 is kept, anything else gives null.
			model.MeiRongRebate = row["MeiRongRebate"] as int?;
			model.TangRanRebate = row["TangRanRebate"] as int?;
			model.QiTaRebate = row["QiTaRebate"] as int?;
			model.DingJiaRebate = row["DingJiaRebate"] as int?;
			model.Remark = row["Remark"].ToString();
			model.CreateID = row["CreateID"].ToString();
			model.CreateName = row["CreateName"].ToString();
			model.CreateTime = row["CreateTime"] as DateTime?;
			// ?? 0 turns a null or non-Int32 TiCjsfs into 0, so the model gets 0 rather than null.
			model.TiCjsfs = row["TiCjsfs"] as int? ?? 0;
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM GrantCard ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
