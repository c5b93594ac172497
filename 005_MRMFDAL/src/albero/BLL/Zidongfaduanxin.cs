using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using MRMFDB;

namespace albero.BLL
{
	/// <summary>
	/// 自动发短信设置（生日、预约）
	/// </summary>
	public class Zidongfaduanxin
	{
		public Zidongfaduanxin()
		{}
		#region  BasicMethod

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<albero.Model.Zidongfaduanxin> GetModelList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,Shengrishijian,Shengrizidong,Shengricontent,Yuyieshijian,Yuyuezidong,Yuyuecontent,Remark FROM Zidongfaduanxin ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			List<albero.Model.Zidongfaduanxin> list=new List<albero.Model.Zidongfaduanxin>();
			foreach(DataRow row in DbHelperSQL.Query(strSql.ToString()).Tables[0].Rows)
			{
				albero.Model.Zidongfaduanxin model=new albero.Model.Zidongfaduanxin();
				model.ID=int.Parse(row["ID"].ToString());
				if(row["Shengrishijian"].ToString()!="")
				{
					model.Shengrishijian=int.Parse(row["Shengrishijian"].ToString());
				}
				model.Shengrizidong=row["Shengrizidong"].ToString();
				model.Shengricontent=row["Shengricontent"].ToString();
				if(row["Yuyieshijian"].ToString()!="")
				{
					model.Yuyieshijian=int.Parse(row["Yuyieshijian"].ToString());
				}
				model.Yuyuezidong=row["Yuyuezidong"].ToString();
				model.Yuyuecontent=row["Yuyuecontent"].ToString();
				model.Remark=row["Remark"].ToString();
				list.Add(model);
			}
			return list;
		}

		#endregion  BasicMethod
	}
}
