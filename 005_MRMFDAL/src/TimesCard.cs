using System;
using System.Data;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:TimesCard（计次卡）
	/// </summary>
	public class TimesCard
	{
		public TimesCard()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.TimesCard model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into TimesCard(CardName,CreateMoney,ServeInfo,UseTimes,XiaoFeiTiCheng,JcDeduct,TimesNote,CreateID,CreateName,CreateTime,TiCjsfs)");
			strSql.Append(" values (?,?,?,?,?,?,?,?,?,?,?)");
			return DbHelperSQL.ExecuteSql(strSql.ToString(), model.CardName, model.CreateMoney, model.ServeInfo, model.UseTimes, model.XiaoFeiTiCheng,
				model.JcDeduct, model.TimesNote, model.CreateID, model.CreateName, model.CreateTime, model.TiCjsfs);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(MRMFMDL.TimesCard model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update TimesCard set CardName=?,CreateMoney=?,ServeInfo=?,UseTimes=?,XiaoFeiTiCheng=?,JcDeduct=?,TimesNote=?,CreateID=?,CreateName=?,CreateTime=?,TiCjsfs=?");
			strSql.Append(" where ID=?");
			return DbHelperSQL.ExecuteSql(strSql.ToString(), model.CardName, model.CreateMoney, model.ServeInfo, model.UseTimes, model.XiaoFeiTiCheng,
				model.JcDeduct, model.TimesNote, model.CreateID, model.CreateName, model.CreateTime, model.TiCjsfs, model.ID) > 0;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			return DbHelperSQL.ExecuteSql("delete from TimesCard where ID=?", ID) > 0;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MRMFMDL.TimesCard GetModel(int ID)
		{
			DataSet ds = DbHelperSQL.Query("select * from TimesCard where ID=?", ID);
			if (ds.Tables[0].Rows.Count == 0)
			{
				return null;
			}
			DataRow row = ds.Tables[0].Rows[0];
			MRMFMDL.TimesCard model = new MRMFMDL.TimesCard();
			model.ID = Convert.ToInt32(row["ID"]);
			model.CardName = row["CardName"].ToString();
			model.CreateMoney = row["CreateMoney"] as decimal?;
			model.ServeInfo = row["ServeInfo"].ToString();
			model.UseTimes = row["UseTimes"] as decimal?;
			model.XiaoFeiTiCheng = row["XiaoFeiTiCheng"] as decimal?;
			model.JcDeduct = row["JcDeduct"] as decimal?;
			model.TimesNote = row["TimesNote"].ToString();
			model.CreateID = row["CreateID"].ToString();
			model.CreateName = row["CreateName"].ToString();
			model.CreateTime = row["CreateTime"] as DateTime?;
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
			strSql.Append(" FROM TimesCard ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
