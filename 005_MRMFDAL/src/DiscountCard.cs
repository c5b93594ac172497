/*
 * Reads and writes rows of the DiscountCard table by building SQL text in a StringBuilder and
 * passing it to DbHelperSQL, which runs it and returns a count, a DataSet or an existence answer.
 * Add and Update turn the properties of an MRMFMDL.DiscountCard into column values. GetModel turns
 * one fetched row back into a new model. The GetList overloads place caller-written filter and
 * order text directly into the query. Text values are wrapped in single quotes after SafeSql
 * doubles any quote inside them, numbers and dates are concatenated in their string form, and the
 * class keeps no state between calls.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using MRMFDB;
namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:DiscountCard
	/// </summary>
	public class DiscountCard
	{
		public DiscountCard()
		{}
		#region  BasicMethod

		/// <summary>
		/// 转义SQL字符串中的单引号
		/// </summary>
		private static string SafeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from DiscountCard");
			// Nothing follows 1=1, so the count covers the whole table and the answer does not
			// depend on any single record.
			strSql.Append(" where 1=1 ");
			return DbHelperSQL.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.DiscountCard model)
		{
			// strSql1 collects column names and strSql2 the matching values. They are appended in
			// step so that the nth column lines up with the nth value.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// A null property is left out of both lists, so the statement does not name that
			// column and the table decides what it gets.
			if (model.CardName != null)
			{
				strSql1.Append("CardName,");
				strSql2.Append("'"+SafeSql(model.CardName)+"',");
			}
			if (model.CreateMoney != null)
			{
				strSql1.Append("CreateMoney,");
				// Numeric values are written unquoted, as the string form of the value.
				strSql2.Append(""+model.CreateMoney+",");
			}
			if (model.CzDeduct != null)
			{
				strSql1.Append("CzDeduct,");
				strSql2.Append(""+model.CzDeduct+",");
			}
			if (model.GoodsRebate != null)
			{
				strSql1.Append("GoodsRebate,");
				strSql2.Append(""+model.GoodsRebate+",");
			}
			if (model.ServeRebate != null)
			{
				strSql1.Append("ServeRebate,");
				strSql2.Append(""+model.ServeRebate+",");
			}
			if (model.DiscountNote != null)
			{
				strSql1.Append("DiscountNote,");
				strSql2.Append("'"+SafeSql(model.DiscountNote)+"',");
			}
			if (model.CreateID != null)
			{
				strSql1.Append("CreateID,");
				strSql2.Append("'"+SafeSql(model.CreateID)+"',");
			}
			if (model.CreateName != null)
			{
				strSql1.Append("CreateName,");
				strSql2.Append("'"+SafeSql(model.CreateName)+"',");
			}
			if (model.CreateTime != null)
			{
				strSql1.Append("CreateTime,");
				// The date is quoted using DateTime's default string form.
				strSql2.Append("'"+model.CreateTime+"',");
			}
            if (model.ChongZhiTiChengCZK != null)
            {
                strSql1.Append("ChongZhiTiChengCZK,");
                // Unlike the other numeric fields, this one is wrapped in quotes.
                strSql2.Append("'" + model.ChongZhiTiChengCZK + "',");
            }
            if (model.MeiRongRebate!=null)
            {
                strSql1.Append("MeiRongRebate,");
                strSql2.Append("" + model.MeiRongRebate + ",");
            }
            if (model.TangRanRebate != null)
            {
                strSql1.Append("TangRanRebate,");
                strSql2.Append("" + model.TangRanRebate + ",");
            }
            if (model.QiTaRebate != null)
            {
                strSql1.Append("QiTaRebate,");
                strSql2.Append("" + model.QiTaRebate + ",");
            }
            if (model.DingJiaRebate != null)
            {
                strSql1.Append("DingJiaRebate,");
                strSql2.Append("" + model.DingJiaRebate + ",");
            }

			if (model.Remark != null)
			{
				strSql1.Append("Remark,");
				strSql2.Append("'"+SafeSql(model.Remark)+"',");
			}
            // TiCjsfs is added without a null check, so both lists always hold at least one entry
            // and end with a comma for Remove to strip.
            strSql1.Append("TiCjsfs,");
            strSql2.Append("" + model.TiCjsfs + ",");
			strSql.Append("insert into DiscountCard(");
			// Dropping the last character removes the trailing comma. For example, CardName
			// "Gold", CreateMoney 100, TiCjsfs 1 and every other field null give: insert into
			// DiscountCard(CardName,CreateMoney,TiCjsfs) values ('Gold',100,1).
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
			
			// Returns the integer that DbHelperSQL.ExecuteSql reports for the statement.
			return DbHelperSQL.ExecuteSql(strSql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(MRMFMDL.DiscountCard model)
		{
			// Every column is written and a null property sets its column to NULL, so a partly
			// filled model clears the fields it leaves empty. ID is used only in the where clause.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update DiscountCard set ");
			if (model.CardName != null)
			{
				strSql.Append("CardName='"+SafeSql(model.CardName)+"',");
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
			if (model.GoodsRebate != null)
			{
				strSql.Append("GoodsRebate="+model.GoodsRebate+",");
			}
			else
			{
				strSql.Append("GoodsRebate= null ,");
			}
			if (model.ServeRebate != null)
			{
				strSql.Append("ServeRebate="+model.ServeRebate+",");
			}
			else
			{
				strSql.Append("ServeRebate= null ,");
			}
			if (model.CzDeduct != null)
			{
				strSql.Append("CzDeduct="+model.CzDeduct+",");
			}
			else
			{
				strSql.Append("CzDeduct= null ,");
			}
			if (model.DiscountNote != null)
			{
				strSql.Append("DiscountNote='"+SafeSql(model.DiscountNote)+"',");
			}
			else
			{
				strSql.Append("DiscountNote= null ,");
			}
			if (model.CreateID != null)
			{
				strSql.Append("CreateID='"+SafeSql(model.CreateID)+"',");
			}
			else
			{
				strSql.Append("CreateID= null ,");
			}
			if (model.CreateName != null)
			{
				strSql.Append("CreateName='"+SafeSql(model.CreateName)+"',");
			}
			else
			{
				strSql.Append("CreateName= null ,");
			}
			if (model.CreateTime != null)
			{
				strSql.Append("CreateTime='"+model.CreateTime+"',");
			}
			else
			{
				strSql.Append("CreateTime= null ,");
			}
         
            if (model.ChongZhiTiChengCZK != null)
            {
                strSql.Append("ChongZhiTiChengCZK='" + model.ChongZhiTiChengCZK + "',");
            }
            else
            {
                strSql.Append("ChongZhiTiChengCZK= null ,");
            }
            if (model.MeiRongRebate != null)
            {
                strSql.Append("MeiRongRebate=" + model.MeiRongRebate + ",");
            }
            else
            {
                strSql.Append("MeiRongRebate= null ,");
            }
            if (model.TangRanRebate != null)
            {
                strSql.Append("TangRanRebate=" + model.TangRanRebate + ",");
            }
            else
            {
                strSql.Append("TangRanRebate= null ,");
            }
            if (model.QiTaRebate != null)
            {
                strSql.Append("QiTaRebate=" + model.QiTaRebate + ",");
            }
            else
            {
                strSql.Append("QiTaRebate= null ,");
            }
            if (model.DingJiaRebate != null)
            {
                strSql.Append("DingJiaRebate=" + model.DingJiaRebate + ",");
            }
            else
            {
                strSql.Append("DingJiaRebate= null ,");
            }
			if (model.Remark != null)
			{
				strSql.Append("Remark='"+SafeSql(model.Remark)+"',");
			}
			else
			{
				strSql.Append("Remark= null ,");
			}
            // TiCjsfs is appended last, so its trailing " ," holds the final comma that
            // LastIndexOf finds. "TiCjsfs=1 ," becomes "TiCjsfs=1 " before " where ID=5" is added.
            strSql.Append("TiCjsfs=" + model.TiCjsfs + " ,");
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where ID="+ model.ID+"" );
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString());
			// Returns true when ExecuteSql reports at least one affected row. An ID with no
			// matching row gives false.
			if (rows > 0)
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
			strSql.Append("delete from DiscountCard ");
			// ID is an int, so only a number can reach the where clause.
			strSql.Append(" where ID="+ID+"" );
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString());
			if (rows > 0)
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
			strSql.Append("delete from DiscountCard ");
			// IDlist is placed between the parentheses exactly as given, so it must already be a
			// comma-separated list such as 3,7,9. An empty string leaves "in ()".
			strSql.Append(" where ID in ("+IDlist + ")  ");
			int rows=DbHelperSQL.ExecuteSql(strSql.ToString());
			if (rows > 0)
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
		public MRMFMDL.DiscountCard GetModel(int ID)
		{
			
			// Fetches at most one row by ID. The else branch returns null when no row matches.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  ");
			strSql.Append(" *  ");
			strSql.Append(" from DiscountCard ");
			strSql.Append(" where ID="+ID+"" );
			MRMFMDL.DiscountCard model=new MRMFMDL.DiscountCard();
			DataSet ds=DbHelperSQL.Query(strSql.ToString());
			if(ds.Tables[0].Rows.Count>0)
			{
				
				// A NULL column comes back as DBNull, whose ToString is empty. The empty-string
				// checks therefore leave such properties at the model's defaults.
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				// Text columns are copied without a check, so a NULL becomes an empty string
				// rather than null.
				model.CardName=ds.Tables[0].Rows[0]["CardName"].ToString();
				if(ds.Tables[0].Rows[0]["CreateMoney"].ToString()!="")
				{
					model.CreateMoney=decimal.Parse(ds.Tables[0].Rows[0]["CreateMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["CzDeduct"].ToString()!="")
				{
					model.CzDeduct=decimal.Parse(ds.Tables[0].Rows[0]["CzDeduct"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GoodsRebate"].ToString()!="")
				{
					model.GoodsRebate=decimal.Parse(ds.Tables[0].Rows[0]["GoodsRebate"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ServeRebate"].ToString()!="")
				{
					model.ServeRebate=decimal.Parse(ds.Tables[0].Rows[0]["ServeRebate"].ToString());
				}
				
				if(ds.Tables[0].Rows[0]["ChongZhiTiChengCZK"].ToString()!="")
				{
                    model.ChongZhiTiChengCZK = decimal.Parse(ds.Tables[0].Rows[0]["ChongZhiTiChengCZK"].ToString());
				}
                // These four columns are parsed as int, unlike the decimal amounts above.
                if(ds.Tables[0].Rows[0]["MeiRongRebate"]!=null && ds.Tables[0].Rows[0]["MeiRongRebate"].ToString()!="")
                {
                    model.MeiRongRebate = int.Parse(ds.Tables[0].Rows[0]["MeiRongRebate"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TangRanRebate"] != null && ds.Tables[0].Rows[0]["TangRanRebate"].ToString() != "")
                {
                    model.TangRanRebate = int.Parse(ds.Tables[0].Rows[0]["TangRanRebate"].ToString());
                }
                if (ds.Tables[0].Rows[0]["QiTaRebate"] != null && ds.Tables[0].Rows[0]["QiTaRebate"].ToString() != "")
                {
                    model.QiTaRebate = int.Parse(ds.Tables[0].Rows[0]["QiTaRebate"].ToString());
                }
                if (ds.Tables[0].Rows[0]["DingJiaRebate"] != null && ds.Tables[0].Rows[0]["DingJiaRebate"].ToString() != "")
                {
                    model.DingJiaRebate = int.Parse(ds.Tables[0].Rows[0]["DingJiaRebate"].ToString());
                }
				
				// The DataRow indexer returns DBNull, not null, for a NULL column. This test and
				// the one on TiCjsfs therefore pass for every column present in the row.
				if(ds.Tables[0].Rows[0]["Remark"]!=null)
				{
					model.Remark=ds.Tables[0].Rows[0]["Remark"].ToString();
				}
                if (ds.Tables[0].Rows[0]["TiCjsfs"] != null)
                {
                    model.TiCjsfs = int.Parse(ds.Tables[0].Rows[0]["TiCjsfs"].ToString());
                }
				model.DiscountNote=ds.Tables[0].Rows[0]["DiscountNote"].ToString();
				model.CreateID=ds.Tables[0].Rows[0]["CreateID"].ToString();
				model.CreateName=ds.Tables[0].Rows[0]["CreateName"].ToString();
				if(ds.Tables[0].Rows[0]["CreateTime"].ToString()!="")
				{
					model.CreateTime=DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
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
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select *  ");
			strSql.Append(" FROM DiscountCard ");
			// strWhere is appended as raw SQL after where. An empty or blank string returns every
			// row, and a null strWhere throws NullReferenceException at Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of zero or less omits the top clause, so all matching rows are returned.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" *  ");
			strSql.Append(" FROM DiscountCard ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is always appended, so it must hold an order expression. For example, Top
			// 10, an empty strWhere and "ID desc" select the ten rows with the highest ID.
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
