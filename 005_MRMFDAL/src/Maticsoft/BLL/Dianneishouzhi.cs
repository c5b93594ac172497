/*
 * Returns rows of the Dianneishouzhi table as a DataSet; a non-blank strWhere is appended after
 * WHERE as written, while a blank one returns every row.
 */
using System;
using System.Data;
using System.Text;
using MRMFDB;

namespace Maticsoft.BLL
{
	/// <summary>
	/// 店内收支（日常收入、日常支出）
	/// </summary>
	public class Dianneishouzhi
	{
		public Dianneishouzhi()
		{}
		#region  BasicMethod

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM Dianneishouzhi ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
