using System;
using System.Data;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:ClockLogin（员工考勤）
	/// </summary>
	public class ClockLogin
	{
		public ClockLogin()
		{}
		#region  BasicMethod

		/// <summary>
		/// 员工考勤记录（考勤与员工姓名关联）
		/// </summary>
		public DataSet GetEmpClockList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * FROM (select c.*,e.EmpName from ClockLogin c left join EmpInfo e on c.EmpCode=e.EmpCode) a ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
