using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using MRMFDB;

namespace albero.BLL
{
	/// <summary>
	/// 键值配置（支付配置等）
	/// </summary>
	public class Tbkeyvalues
	{
		public Tbkeyvalues()
		{}
		#region  BasicMethod

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<albero.Model.Tbkeyvalues> GetModelList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,Mkey,Mvalue,Remark FROM Tbkeyvalues ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			List<albero.Model.Tbkeyvalues> list=new List<albero.Model.Tbkeyvalues>();
			foreach(DataRow row in DbHelperSQL.Query(strSql.ToString()).Tables[0].Rows)
			{
				albero.Model.Tbkeyvalues model=new albero.Model.Tbkeyvalues();
				model.ID=int.Parse(row["ID"].ToString());
				model.Mkey=row["Mkey"].ToString();
				model.Mvalue=row["Mvalue"].ToString();
				model.Remark=row["Remark"].ToString();
				list.Add(model);
			}
			return list;
		}

		#endregion  BasicMethod
	}
}
