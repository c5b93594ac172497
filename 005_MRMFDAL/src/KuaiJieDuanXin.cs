/*
 * Reads quick SMS template rows: GetModel fetches the first row for an ID into
 * MRMFMDL.KuaiJieDuanXin or returns null, and GetList returns the same four columns for a
 * caller-written condition.
 */
using System;
using System.Data;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:KuaiJieDuanXin（快捷短信模板）
	/// </summary>
	public class KuaiJieDuanXin
	{
		public KuaiJieDuanXin()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MRMFMDL.KuaiJieDuanXin GetModel(int ID)
		{
			DataSet ds=DbHelperSQL.Query("select top 1 ID,XuHao,DuanXinContent,Remark from KuaiJieDuanXin where ID=?", ID);
			if(ds.Tables[0].Rows.Count>0)
			{
				DataRow row=ds.Tables[0].Rows[0];
				MRMFMDL.KuaiJieDuanXin model=new MRMFMDL.KuaiJieDuanXin();
				model.ID=int.Parse(row["ID"].ToString());
				// XuHao is set only when its text is non-empty, so a null column leaves the model
				// default.
				if(row["XuHao"].ToString()!="")
				{
					model.XuHao=int.Parse(row["XuHao"].ToString());
				}
				model.DuanXinContent=row["DuanXinContent"].ToString();
				model.Remark=row["Remark"].ToString();
				return model;
			}
			return null;
		}

		/// <summary>
		/// 获得数据列表（第一列为ID）
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// ID stays the first column, so callers reading column 0 get the ID.
			strSql.Append("select ID,XuHao,DuanXinContent,Remark ");
			strSql.Append(" FROM KuaiJieDuanXin ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
