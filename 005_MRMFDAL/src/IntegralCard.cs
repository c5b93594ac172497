/*
 * Reads and writes rows of the IntegralCard table by assembling SQL text by hand and handing it to
 * DbHelperSQL, mapping between table rows and MRMFMDL.IntegralCard models. The insert and update
 * methods splice model values straight into the statement. Text values are quoted and pass through
 * SqlText, while numbers and dates are written in their default string form. Filter and order
 * clauses arrive from callers as raw SQL fragments. GetModel turns one row back into a model, and
 * the GetList overloads return DataSets for callers to read.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using MRMFDB;

namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:IntegralCard
	/// </summary>
	public class IntegralCard
	{
		public IntegralCard()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists()
		{
			// Has no real filter, since "1=1" is always true, so the count covers the whole table
			// rather than any one record.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from IntegralCard");
			strSql.Append(" where 1=1 ");
			
			return DbHelperSQL.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.IntegralCard model)
		{
			// strSql1 collects column names and strSql2 the matching values in the same order.
			// Each non-null property adds one entry with a trailing comma to both lists, and
			// columns whose property is null are left out of the insert.
			StringBuilder strSql=new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
			if (model.CardName != null)
			{
				strSql1.Append("CardName,");
				strSql2.Append("'"+SqlText(model.CardName)+"',");
			}
			if (model.CreateMoney != null)
			{
				strSql1.Append("CreateMoney,");
				// Numbers go in unquoted, using the value's default string form, e.g. a
				// CreateMoney of 12.5 becomes "12.5,".
				strSql2.Append(""+model.CreateMoney+",");
			}
			if (model.JfDeduct != null)
			{
				strSql1.Append("JfDeduct,");
				strSql2.Append("" + model.JfDeduct + ",");
			}

			if (model.GoodsIntegral != null)
			{
				strSql1.Append("GoodsIntegral,");
				strSql2.Append(""+model.GoodsIntegral+",");
			}
			if (model.GoodsMoney != null)
			{
				strSql1.Append("GoodsMoney,");
				strSql2.Append(""+model.GoodsMoney+",");
			}
			if (model.ServeIntegral != null)
			{
				strSql1.Append("ServeIntegral,");
				strSql2.Append(""+model.ServeIntegral+",");
			}
			if (model.ServeMoney != null)
			{
				strSql1.Append("ServeMoney,");
				strSql2.Append(""+model.ServeMoney+",");
			}
			if (model.IntegralUseTime != null)
			{
				strSql1.Append("IntegralUseTime,");
				strSql2.Append("'"+SqlText(model.IntegralUseTime)+"',");
			}
			if (model.IntegralNote != null)
			{
				strSql1.Append("IntegralNote,");
				strSql2.Append("'"+SqlText(model.IntegralNote)+"',");
			}
			if (model.CreateID != null)
			{
				strSql1.Append("CreateID,");
				strSql2.Append("'"+SqlText(model.CreateID)+"',");
			}
			if (model.CreateName != null)
			{
				strSql1.Append("CreateName,");
				strSql2.Append("'"+SqlText(model.CreateName)+"',");
			}
			if (model.CreateTime != null)
			{
				strSql1.Append("CreateTime,");
                // CreateTime is wrapped in quotes but does not go through SqlText.
                strSql2.Append("'" + model.CreateTime + "',");
			}
            // TiCjsfs is appended unconditionally, so both lists always hold at least one entry
            // and the Remove calls below always have a comma to strip.
            strSql1.Append("TiCjsfs,");
            strSql2.Append("" + model.TiCjsfs + ",");
			strSql.Append("insert into IntegralCard(");
			// Drops the final trailing comma, e.g. "CardName,TiCjsfs," becomes "CardName,TiCjsfs".
			strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
			strSql.Append(")");
			
			// Returns whatever DbHelperSQL.ExecuteSql reports for the insert.
			return DbHelperSQL.ExecuteSql(strSql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(MRMFMDL.IntegralCard model)
		{
			// Unlike Add, this method writes every listed column, and a null property sets that
			// column to SQL NULL. A caller must therefore pass a fully loaded model, or fields it
			// left empty are cleared. IntegralUseTime is not touched.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update IntegralCard set ");
			if (model.CardName != null)
			{
				strSql.Append("CardName='"+SqlText(model.CardName)+"',");
			}
			else
			{
				strSql.Append("CardName= null ,");
			}
			if (model.CreateMoney != null)
			{
				strSql.Append("CreateMoney="+model.CreateMoney+",");
			}
			else
			{
				strSql.Append("CreateMoney= null ,");
			}
			if (model.GoodsIntegral != null)
			{
				strSql.Append("GoodsIntegral="+model.GoodsIntegral+",");
			}
			else
			{
				strSql.Append("GoodsIntegral= null ,");
			}
			if (model.GoodsMoney != null)
			{
				strSql.Append("GoodsMoney="+model.GoodsMoney+",");
			}
			else
			{
				strSql.Append("GoodsMoney= null ,");
			}
			if (model.ServeIntegral != null)
			{
				strSql.Append("ServeIntegral="+model.ServeIntegral+",");
			}
			else
			{
				strSql.Append("ServeIntegral= null ,");
			}
			if (model.ServeMoney != null)
			{
				strSql.Append("ServeMoney="+model.ServeMoney+",");
			}
			else
			{
				strSql.Append("ServeMoney= null ,");
			}
            if (model.JfDeduct != null)
            {
                strSql.Append("JfDeduct=" + model.JfDeduct + ",");
            }
            else
            {
                strSql.Append("JfDeduct= null ,");
            }
            if (model.IntegralNote != null)
			{
				strSql.Append("IntegralNote='"+SqlText(model.IntegralNote)+"',");
			}
			else
			{
				strSql.Append("IntegralNote= null ,");
			}
			if (model.CreateID != null)
			{
				strSql.Append("CreateID='"+SqlText(model.CreateID)+"',");
			}
			else
			{
				strSql.Append("CreateID= null ,");
			}
			if (model.CreateName != null)
			{
				strSql.Append("CreateName='"+SqlText(model.CreateName)+"',");
			}
			else
			{
				strSql.Append("CreateName= null ,");
			}
			if (model.CreateTime != null)
			{
                strSql.Append("CreateTime='" + model.CreateTime + "',");
			}
			else
			{
				strSql.Append("CreateTime= null ,");
			}
            // TiCjsfs is always the last assignment, so its trailing " ," is the comma that
            // LastIndexOf finds.
            strSql.Append("TiCjsfs=" + model.TiCjsfs + " ,");
			// Removes only the last comma, e.g. "...TiCjsfs=3 ," followed by the where clause
			// gives "...TiCjsfs=3  where ID=5".
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
            strSql.Append(" where ID=" + model.ID + "");
			int rowsAffected=DbHelperSQL.ExecuteSql(strSql.ToString());
			// True when at least one row matched the ID; an ID with no row gives false.
			if (rowsAffected > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from IntegralCard ");
			// Deletes by primary key; returns false when no row had that ID.
			strSql.Append(" where ID="+ID+"" );
			int rowsAffected=DbHelperSQL.ExecuteSql(strSql.ToString());
			if (rowsAffected > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string IDlist )
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from IntegralCard ");
			// IDlist is inserted verbatim as a comma-separated list, e.g. "1,2,3" gives "where ID
			// in (1,2,3)". The caller must supply at least one ID in valid SQL form.
			strSql.Append(" where ID in ("+IDlist + ")  ");
			int rowsAffected=DbHelperSQL.ExecuteSql(strSql.ToString());
			if (rowsAffected > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MRMFMDL.IntegralCard GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
            // Selects at most one row for the ID. IntegralUseTime is not among the columns read.
            strSql.Append("select  top 1  ");
            strSql.Append(" ID,CardName,CreateMoney,GoodsIntegral,GoodsMoney,ServeIntegral,JfDeduct,ServeMoney,IntegralNote,CreateID,CreateName,CreateTime,TiCjsfs ");
            strSql.Append(" from IntegralCard ");
			strSql.Append(" where ID="+ID+"" );
			MRMFMDL.IntegralCard model=new MRMFMDL.IntegralCard();
			DataSet ds=DbHelperSQL.Query(strSql.ToString());
			// No matching row returns null rather than an empty model.
			if(ds.Tables[0].Rows.Count>0)
			{
				// A database NULL converts to an empty string through ToString, so nullable
				// columns are parsed only when non-empty and otherwise keep the model's default.
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
					// String columns are copied without the empty check, so a NULL CardName comes
					// back as "" rather than null.
					model.CardName=ds.Tables[0].Rows[0]["CardName"].ToString();
				if(ds.Tables[0].Rows[0]["CreateMoney"].ToString()!="")
				{
					model.CreateMoney=decimal.Parse(ds.Tables[0].Rows[0]["CreateMoney"].ToString());
				}
                if (ds.Tables[0].Rows[0]["JfDeduct"].ToString() != "")
                {
                    model.JfDeduct = decimal.Parse(ds.Tables[0].Rows[0]["JfDeduct"].ToString());
                }
				if(ds.Tables[0].Rows[0]["GoodsIntegral"].ToString()!="")
				{
					model.GoodsIntegral=decimal.Parse(ds.Tables[0].Rows[0]["GoodsIntegral"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GoodsMoney"].ToString()!="")
				{
					model.GoodsMoney=decimal.Parse(ds.Tables[0].Rows[0]["GoodsMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ServeIntegral"].ToString()!="")
				{
					model.ServeIntegral=decimal.Parse(ds.Tables[0].Rows[0]["ServeIntegral"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ServeMoney"].ToString()!="")
				{
					model.ServeMoney=decimal.Parse(ds.Tables[0].Rows[0]["ServeMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["TiCjsfs"].ToString()!="")
				{
					model.TiCjsfs=int.Parse(ds.Tables[0].Rows[0]["TiCjsfs"].ToString());
				}
				    model.IntegralNote=ds.Tables[0].Rows[0]["IntegralNote"].ToString();
				    model.CreateID=ds.Tables[0].Rows[0]["CreateID"].ToString();
				    model.CreateName=ds.Tables[0].Rows[0]["CreateName"].ToString();
				if(ds.Tables[0].Rows[0]["CreateTime"].ToString()!="")
				{
					model.CreateTime= DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
				}
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// strWhere is appended as raw SQL without a leading "where", e.g. "CardName='A'". A
			// blank string returns all rows, and a null string throws at Trim.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM IntegralCard ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// A Top of zero or less omits the "top" clause and returns all matching rows.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select ");
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			// This column list leaves out TiCjsfs and IntegralUseTime, unlike the select * in the
			// other overload.
			strSql.Append(" ID,CardName,CreateMoney,GoodsIntegral,GoodsMoney,JfDeduct,ServeIntegral,ServeMoney,IntegralNote,CreateID,CreateName,CreateTime ");
			strSql.Append(" FROM IntegralCard ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is always appended, so it must be a non-empty column expression such as
			// "ID desc", or the "order by" is left dangling.
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>
        /// Rows are matched by CardName instead of ID, so every row sharing that name is updated.
        /// CardName itself and TiCjsfs are not changed. As in Update, null properties overwrite
        /// their columns with NULL.
        /// </summary>
        public bool UpdateByName(MRMFMDL.IntegralCard model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update IntegralCard set ");
            if (model.CreateMoney != null)
            {
                strSql.Append("CreateMoney=" + model.CreateMoney + ",");
            }
            else
            {
                strSql.Append("CreateMoney= null ,");
            }
            if (model.GoodsIntegral != null)
            {
                strSql.Append("GoodsIntegral=" + model.GoodsIntegral + ",");
            }
            else
            {
                strSql.Append("GoodsIntegral= null ,");
            }
            if (model.GoodsMoney != null)
            {
                strSql.Append("GoodsMoney=" + model.GoodsMoney + ",");
            }
            else
            {
                strSql.Append("GoodsMoney= null ,");
            }
            if (model.ServeIntegral != null)
            {
                strSql.Append("ServeIntegral=" + model.ServeIntegral + ",");
            }
            else
            {
                strSql.Append("ServeIntegral= null ,");
            }
            if (model.JfDeduct != null)
            {
                strSql.Append("JfDeduct=" + model.JfDeduct + ",");
            }
            else
            {
                strSql.Append("JfDeduct= null ,");
            }
            if (model.ServeMoney != null)
            {
                strSql.Append("ServeMoney=" + model.ServeMoney + ",");
            }
            else
            {
                strSql.Append("ServeMoney= null ,");
            }
            if (model.IntegralNote != null)
            {
                strSql.Append("IntegralNote='" + SqlText(model.IntegralNote) + "',");
            }
            else
            {
                strSql.Append("IntegralNote= null ,");
            }
            if (model.CreateID != null)
            {
                strSql.Append("CreateID='" + SqlText(model.CreateID) + "',");
            }
            else
            {
                strSql.Append("CreateID= null ,");
            }
            if (model.CreateName != null)
            {
                strSql.Append("CreateName='" + SqlText(model.CreateName) + "',");
            }
            else
            {
                strSql.Append("CreateName= null ,");
            }
            if (model.CreateTime != null)
            {
                strSql.Append("CreateTime='" + model.CreateTime + "',");
            }
            else
            {
                strSql.Append("CreateTime= null ,");
            }
            // Here the last assignment is CreateTime, so its trailing comma is the one removed
            // before the where clause.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // A null CardName passes through SqlText as an empty string, so the filter becomes
            // CardName=''.
            strSql.Append(" where CardName='" + SqlText(model.CardName) + "'");
            int rowsAffected = DbHelperSQL.ExecuteSql(strSql.ToString());
            // True when at least one row had the given CardName.
            if (rowsAffected > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
		#endregion  BasicMethod

		/// <summary>
		/// Converts any value to text and doubles each single quote so it fits inside a quoted SQL
		/// literal, e.g. O'Neil becomes O''Neil. Convert.ToString returns an empty string for null,
		/// but callers check for null first.
		/// </summary>
		private static string SqlText(object value)
		{
			return Convert.ToString(value).Replace("'", "''");
		}
	}
}
