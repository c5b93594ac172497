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
