/*
 * Updates and reads records of the GuKeYuYue table: Update writes nine fields by ID through
 * positional parameters, GetModel maps the first row for an ID into MRMFMDL.GuKeYuYue or returns
 * null, and GetList returns rows for a caller-written condition.
 */
using System;
using System.Data;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:GuKeYuYue（顾客预约）
	/// </summary>
	public class GuKeYuYue
	{
		public GuKeYuYue()
		{}
		#region  BasicMethod

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(MRMFMDL.GuKeYuYue model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update GuKeYuYue set GuKeName=?,GuKePhone=?,GuKeCardNum=?,ShiJian=?,ShiJian2=?,PaiXuDate=?,Zidongfaduanxin=?,Zidongfashijian=?,Remark=?");
			strSql.Append(" where ID=?");
			// The values follow the SET order with model.ID last for where ID=?; true means
			// ExecuteSql returned a count above zero.
			return DbHelperSQL.ExecuteSql(strSql.ToString(), model.GuKeName, model.GuKePhone, model.GuKeCardNum, model.ShiJian, model.ShiJian2, model.PaiXuDate,
				model.Zidongfaduanxin, model.Zidongfashijian, model.Remark, model.ID) > 0;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MRMFMDL.GuKeYuYue GetModel(int ID)
		{
			DataSet ds=DbHelperSQL.Query("select top 1 * from GuKeYuYue where ID=?", ID);
			if(ds.Tables[0].Rows.Count>0)
			{
				DataRow row=ds.Tables[0].Rows[0];
				MRMFMDL.GuKeYuYue model=new MRMFMDL.GuKeYuYue();
				model.ID=int.Parse(row["ID"].ToString());
				model.GuKeName=row["GuKeName"].ToString();
				model.GuKePhone=row["GuKePhone"].ToString();
				model.GuKeCardNum=row["GuKeCardNum"].ToString();
				// ShiJian and ShiJian2 are copied as text, not parsed as dates.
				model.ShiJian=row["ShiJian"].ToString();
				model.ShiJian2=row["ShiJian2"].ToString();
				// PaiXuDate and Zidongfashijian are parsed only when their text is non-empty, so a
				// null column leaves the model's default value.
				if(row["PaiXuDate"].ToString()!="")
				{
					model.PaiXuDate=DateTime.Parse(row["PaiXuDate"].ToString());
				}
				model.Zidongfaduanxin=row["Zidongfaduanxin"].ToString();
				if(row["Zidongfashijian"].ToString()!="")
				{
					model.Zidongfashijian=DateTime.Parse(row["Zidongfashijian"].ToString());
				}
				model.Remark=row["Remark"].ToString();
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
			strSql.Append(" FROM GuKeYuYue ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
