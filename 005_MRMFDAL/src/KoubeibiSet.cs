/*
 * Reads Koubeibi exchange-goods records: GetList selects eight named columns for a caller-written
 * condition, and DataRowToModel maps one such row into a Maticsoft.Model.KoubeibiSet.
 */
using System;
using System.Data;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:KoubeibiSet（口碑币兑换商品）
	/// </summary>
	public class KoubeibiSet
	{
		public KoubeibiSet()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Maticsoft.Model.KoubeibiSet DataRowToModel(DataRow row)
		{
			Maticsoft.Model.KoubeibiSet model=new Maticsoft.Model.KoubeibiSet();
			// ID must be present, since empty text makes int.Parse throw; the optional columns
			// below are set only when their text is non-empty and otherwise keep the model
			// defaults.
			model.ID=int.Parse(row["ID"].ToString());
			model.Goodname=row["Goodname"].ToString();
			if(row["Xukoubeibi"].ToString()!="")
			{
				model.Xukoubeibi=Convert.ToDecimal(row["Xukoubeibi"]);
			}
			if(row["CreateTime"].ToString()!="")
			{
				model.CreateTime=DateTime.Parse(row["CreateTime"].ToString());
			}
			model.TianjieMan=row["TianjieMan"].ToString();
			if(row["CurrentKucun"].ToString()!="")
			{
				model.CurrentKucun=int.Parse(row["CurrentKucun"].ToString());
			}
			if(row["Xiaofeishuliang"].ToString()!="")
			{
				model.Xiaofeishuliang=int.Parse(row["Xiaofeishuliang"].ToString());
			}
			model.Remark=row["Remark"].ToString();
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// This column list holds every name DataRowToModel reads, so a row from GetList can be
			// passed straight to it.
			strSql.Append("select ID,Goodname,Xukoubeibi,CreateTime,TianjieMan,CurrentKucun,Xiaofeishuliang,Remark ");
			strSql.Append(" FROM KoubeibiSet ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
