using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using MRMFDB;

namespace albero.BLL
{
	/// <summary>
	/// 软件版本（注册版、加密狗）
	/// </summary>
	public class SoftBanben
	{
		public SoftBanben()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(albero.Model.SoftBanben model)
		{
			return DbHelperSQL.ExecuteSql("insert into SoftBanben(Banben,Remark) values (?,?)", model.Banben, model.Remark);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<albero.Model.SoftBanben> GetModelList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,Banben,Remark FROM SoftBanben ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			List<albero.Model.SoftBanben> list=new List<albero.Model.SoftBanben>();
			foreach(DataRow row in DbHelperSQL.Query(strSql.ToString()).Tables[0].Rows)
			{
				albero.Model.SoftBanben model=new albero.Model.SoftBanben();
				model.ID=int.Parse(row["ID"].ToString());
				model.Banben=row["Banben"].ToString();
				model.Remark=row["Remark"].ToString();
				list.Add(model);
			}
			return list;
		}

		#endregion  BasicMethod
	}
}
