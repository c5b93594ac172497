using System;
using System.Data;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:XiaoFeiXiangMu（快捷消费项目）
	/// </summary>
	public class XiaoFeiXiangMu
	{
		public XiaoFeiXiangMu()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否已有这个项目
		/// </summary>
		public bool Exists(string XiangMuTitle)
		{
			return DbHelperSQL.Exists("select count(1) from XiaoFeiXiangMu where XiangMuTitle=?", XiangMuTitle);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.XiaoFeiXiangMu model)
		{
			return DbHelperSQL.ExecuteSql("insert into XiaoFeiXiangMu(XiangMuTitle,Remark) values (?,?)", model.XiangMuTitle, model.Remark);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			return DbHelperSQL.ExecuteSql("delete from XiaoFeiXiangMu where ID=?", ID) > 0;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM XiaoFeiXiangMu ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
