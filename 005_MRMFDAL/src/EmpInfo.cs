/*
 * Reads employee rows and employee commission rows, building each SELECT as text and handing it to
 * DbHelperSQL.Query, which returns the rows as a DataSet. Both methods append the caller's
 * strWhere after a WHERE keyword only when it is not blank, so the caller writes the whole
 * condition text.
 */
using System;
using System.Data;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:EmpInfo
	/// </summary>
	public class EmpInfo
	{
		public EmpInfo()
		{}
		#region  BasicMethod

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM EmpInfo ");
			// A blank or whitespace-only filter returns the whole table, while a null strWhere
			// throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 员工提成明细（提成记录与员工资料关联）
		/// </summary>
		public DataSet GetEmpDeductByView(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// Wrapping the join in a derived table aliased a lets the filter name output columns
			// such as EmpName directly, without a d. or e. prefix.
			strSql.Append("select * FROM (select d.ID,d.EmpCode,e.EmpName,e.EmpMobile,d.DeductCode,d.TotalDeduct,d.CardDeduct,d.BCDeductMoney,d.SaleDeduct,d.XfDeductMoney,");
			strSql.Append("d.ChongZhiTiCheng,d.ChongZhiMoney,d.ElseDeduct,d.DeductNote,d.CreateID,d.CreateName,d.CreateTime");
			// The left join keeps commission rows whose EmpCode has no employee, with EmpName and
			// EmpMobile null.
			strSql.Append(" from EmpDeduct d left join EmpInfo e on d.EmpCode=e.EmpCode) a ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
