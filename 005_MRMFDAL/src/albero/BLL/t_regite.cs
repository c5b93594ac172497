using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using MRMFDB;

namespace albero.BLL
{
	/// <summary>
	/// 注册信息（时间为加密的文本）
	/// </summary>
	public class t_regite
	{
		public t_regite()
		{}
		#region  BasicMethod

		/// <summary>
		/// 记下最新时间（CurrentTime）
		/// </summary>
		public bool Updatecurrtime(albero.Model.t_regite model)
		{
			return DbHelperSQL.ExecuteSql("update t_regite set CurrentTime=? where ID=?", model.CurrentTime, model.ID) > 0;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<albero.Model.t_regite> GetModelList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,Createtime,Zhucetime,Daoqitime,CurrentTime,Jihuoma,MachineCode,Remark FROM t_regite ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			List<albero.Model.t_regite> list=new List<albero.Model.t_regite>();
			foreach(DataRow row in DbHelperSQL.Query(strSql.ToString()).Tables[0].Rows)
			{
				albero.Model.t_regite model=new albero.Model.t_regite();
				model.ID=int.Parse(row["ID"].ToString());
				model.Createtime=row["Createtime"].ToString();
				model.Zhucetime=row["Zhucetime"].ToString();
				model.Daoqitime=row["Daoqitime"].ToString();
				model.CurrentTime=row["CurrentTime"].ToString();
				model.Jihuoma=row["Jihuoma"].ToString();
				model.MachineCode=row["MachineCode"].ToString();
				model.Remark=row["Remark"].ToString();
				list.Add(model);
			}
			return list;
		}

		#endregion  BasicMethod
	}
}
