/*
 * Reads and writes rows of the SaleDetail table by building SQL text in StringBuilder instances
 * and handing it to DbHelperSQL. It maps between table columns and MRMFMDL.SaleDetail models. Text
 * values pass through SqlText, which doubles single quotes, while numbers are concatenated as
 * their default text. Add and Update treat null properties differently: Add leaves those columns
 * out of the insert, while Update writes every listed column, as NULL or, for a few flags, as 0.
 * Query methods return DataSet or DataTable results built from SaleDetail, the V_SaleMain_detail
 * view, and joins with SaleMain, goods, serve and DeductLog tables. The class holds no state, so
 * calls need no particular order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using MRMFDB; //Please add references
using MRMFMDL;////Please add references
namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:SaleDetail
	/// </summary>
	public class SaleDetail
	{
		public SaleDetail()
		{}

		/// <summary>
		/// Doubles each single quote so a text value can sit inside a quoted SQL literal, for
		/// example O'Neil becomes O''Neil. Null stays null, and C# concatenation turns that null
		/// into nothing, which leaves an empty literal '' in the SQL.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists()
		{
			// The filter 1=1 is always true, so the count covers the whole table and the result
			// says nothing about any single record.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SaleDetail");
			strSql.Append(" where 1=1 ");
			return DbHelperSQL.Exists(strSql.ToString());
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.SaleDetail model)
		{
			// strSql1 collects the column list and strSql2 the matching value list, in the same
			// order. A column is added only when its property is non-null, so omitted columns take
			// whatever the table gives them. Text values are quoted through SqlText, and numbers
			// are written bare in their default text form.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// Null is the only skip test, so an empty string still produces a quoted '' value.
			if (model.SaleNum != null)
			{
				strSql1.Append("SaleNum,");
				strSql2.Append("'" + SqlText(model.SaleNum) + "',");
			}
			if (model.SgNum != null)
			{
				strSql1.Append("SgNum,");
				strSql2.Append("'" + SqlText(model.SgNum) + "',");
			}
			if (model.DetailNum != null)
			{
				strSql1.Append("DetailNum,");
				strSql2.Append("'" + SqlText(model.DetailNum) + "',");
			}
			if (model.ItemsCode != null)
			{
				strSql1.Append("ItemsCode,");
				strSql2.Append("'" + SqlText(model.ItemsCode) + "',");
			}
			if (model.ItemsName != null)
			{
				strSql1.Append("ItemsName,");
				strSql2.Append("'" + SqlText(model.ItemsName) + "',");
			}
			if (model.TotalDeduct != null)
			{
				strSql1.Append("TotalDeduct,");
				strSql2.Append("" + model.TotalDeduct + ",");
			}
			if (model.SalePrice != null)
			{
				strSql1.Append("SalePrice,");
				strSql2.Append("" + model.SalePrice + ",");
			}
			if (model.SaleAmount != null)
			{
				strSql1.Append("SaleAmount,");
				strSql2.Append("" + model.SaleAmount + ",");
			}
			if (model.SaleMoney != null)
			{
				strSql1.Append("SaleMoney,");
				strSql2.Append("" + model.SaleMoney + ",");
			}
			if (model.ItemsRebate != null)
			{
				strSql1.Append("ItemsRebate,");
				strSql2.Append("" + model.ItemsRebate + ",");
			}
			if (model.ShouldMoney != null)
			{
				strSql1.Append("ShouldMoney,");
				strSql2.Append("" + model.ShouldMoney + ",");
			}
			if (model.AppointName != null)
			{
				strSql1.Append("AppointName,");
				strSql2.Append("'" + SqlText(model.AppointName) + "',");
			}
			if (model.AppointPerson != null)
			{
				strSql1.Append("AppointPerson,");
				strSql2.Append("'" + SqlText(model.AppointPerson) + "',");
			}
			if (model.ZlSer != null)
			{
				strSql1.Append("ZlSer,");
				strSql2.Append("'" + SqlText(model.ZlSer) + "',");
			}
			if (model.ZlSerName != null)
			{
				strSql1.Append("ZlSerName,");
				strSql2.Append("'" + SqlText(model.ZlSerName) + "',");
			}
			if (model.SfDeduct != null)
			{
				strSql1.Append("SfDeduct,");
				strSql2.Append("" + model.SfDeduct + ",");
			}
			if (model.ZlDeduct != null)
			{
				strSql1.Append("ZlDeduct,");
				strSql2.Append("" + model.ZlDeduct + ",");
			}
			if (model.XzCode != null)
			{
				strSql1.Append("XzCode,");
				strSql2.Append("'" + SqlText(model.XzCode) + "',");
			}
			if (model.XzName != null)
			{
				strSql1.Append("XzName,");
				strSql2.Append("'" + SqlText(model.XzName) + "',");
			}
			if (model.XzDeduct != null)
			{
				strSql1.Append("XzDeduct,");
				strSql2.Append("" + model.XzDeduct + ",");
			}
			if (model.SuppName != null)
			{
				strSql1.Append("SuppName,");
				strSql2.Append("'" + SqlText(model.SuppName) + "',");
			}
			if (model.CardNum != null)
			{
				strSql1.Append("CardNum,");
				strSql2.Append("'" + SqlText(model.CardNum) + "',");
			}
			if (model.VipCode != null)
			{
				strSql1.Append("VipCode,");
				strSql2.Append("'" + SqlText(model.VipCode) + "',");
			}
			if (model.ClientName != null)
			{
				strSql1.Append("ClientName,");
				strSql2.Append("'" + SqlText(model.ClientName) + "',");
			}
			if (model.ClientTel != null)
			{
				strSql1.Append("ClientTel,");
				strSql2.Append("'" + SqlText(model.ClientTel) + "',");
			}
			if (model.ItemsNote != null)
			{
				strSql1.Append("ItemsNote,");
				strSql2.Append("'" + SqlText(model.ItemsNote) + "',");
			}
			if (model.zdsf != null)
			{
				strSql1.Append("zdsf,");
				strSql2.Append("" + model.zdsf + ",");
			}
			if (model.zdzl != null)
			{
				strSql1.Append("zdzl,");
				strSql2.Append("" + model.zdzl + ",");
			}
			if (model.zdxz != null)
			{
				strSql1.Append("zdxz,");
				strSql2.Append("" + model.zdxz + ",");
			}
			// The IsZhiDing flags and the Deduct2, Selected and ZDeduct values go in unquoted
			// here, the same as the money columns, whereas Update wraps these same columns in
			// quotes.
			if (model.IsZhiDingSf != null)
			{
				strSql1.Append("IsZhiDingSf,");
				strSql2.Append("" + model.IsZhiDingSf + ",");
			}
			if (model.IsZhiDingZl != null)
			{
				strSql1.Append("IsZhiDingZl,");
				strSql2.Append("" + model.IsZhiDingZl + ",");
			}
			if (model.IsZhiDingXz != null)
			{
				strSql1.Append("IsZhiDingXz,");
				strSql2.Append("" + model.IsZhiDingXz + ",");
			}
			if (model.SfDeduct2 != null)
			{
				strSql1.Append("SfDeduct2,");
				strSql2.Append("" + model.SfDeduct2 + ",");
			}
			if (model.XzDeduct2 != null)
			{
				strSql1.Append("XzDeduct2,");
				strSql2.Append("" + model.XzDeduct2 + ",");
			}
			if (model.ZlDeduct2 != null)
			{
				strSql1.Append("ZlDeduct2,");
				strSql2.Append("" + model.ZlDeduct2 + ",");
			}
			if (model.SfSelected != null)
			{
				strSql1.Append("SfSelected,");
				strSql2.Append("" + model.SfSelected + ",");
			}
			if (model.XzSelected != null)
			{
				strSql1.Append("XzSelected,");
				strSql2.Append("" + model.XzSelected + ",");
			}
			if (model.ZlSelected != null)
			{
				strSql1.Append("ZlSelected,");
				strSql2.Append("" + model.ZlSelected + ",");
			}
			if (model.SfZDeduct != null)
			{
				strSql1.Append("SfZDeduct,");
				strSql2.Append("" + model.SfZDeduct + ",");
			}
			if (model.XzZDeduct != null)
			{
				strSql1.Append("XzZDeduct,");
				strSql2.Append("" + model.XzZDeduct + ",");
			}
			if (model.ZlZDeduct != null)
			{
				strSql1.Append("ZlZDeduct,");
				strSql2.Append("" + model.ZlZDeduct + ",");
			}
			if (model.SfZSelected != null)
			{
				strSql1.Append("SfZSelected,");
				strSql2.Append("" + model.SfZSelected + ",");
			}
			if (model.XzZSelected != null)
			{
				strSql1.Append("XzZSelected,");
				strSql2.Append("" + model.XzZSelected + ",");
			}
			if (model.ZlZSelected != null)
			{
				strSql1.Append("ZlZSelected,");
				strSql2.Append("" + model.ZlZSelected + ",");
			}
			if (model.Costing != null)
			{
				strSql1.Append("Costing,");
				strSql2.Append("" + model.Costing + ",");
			}
			// Each fragment ends in a comma, so Remove(Length - 1) cuts only the last one. For
			// example, with just SaleNum = S1 and SalePrice = 12.5 set, the text becomes insert
			// into SaleDetail(SaleNum,SalePrice) values ('S1',12.5). If every property is null,
			// both builders are empty and Remove(-1) throws ArgumentOutOfRangeException before any
			// SQL is sent.
			strSql.Append("insert into SaleDetail(");
			strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
			strSql.Append(")");
			// Passes on the integer from DbHelperSQL.ExecuteSql unchanged, with no separate lookup
			// of a generated ID.
			return DbHelperSQL.ExecuteSql(strSql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(MRMFMDL.SaleDetail model)
		{
			// Unlike Add, every column listed below is always written, so a null property clears
			// the stored value rather than leaving it as it was. A caller changing one field
			// should therefore start from a fully loaded model.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SaleDetail set ");
			if (model.SaleNum != null)
			{
				strSql.Append("SaleNum='" + SqlText(model.SaleNum) + "',");
			}
			else
			{
				strSql.Append("SaleNum= null ,");
			}
			if (model.SgNum != null)
			{
				strSql.Append("SgNum='" + SqlText(model.SgNum) + "',");
			}
			else
			{
				strSql.Append("SgNum= null ,");
			}
			if (model.DetailNum != null)
			{
				strSql.Append("DetailNum='" + SqlText(model.DetailNum) + "',");
			}
			else
			{
				strSql.Append("DetailNum= null ,");
			}
			if (model.ItemsCode != null)
			{
				strSql.Append("ItemsCode='" + SqlText(model.ItemsCode) + "',");
			}
			else
			{
				strSql.Append("ItemsCode= null ,");
			}
			if (model.ItemsName != null)
			{
				strSql.Append("ItemsName='" + SqlText(model.ItemsName) + "',");
			}
			else
			{
				strSql.Append("ItemsName= null ,");
			}
			if (model.TotalDeduct != null)
			{
				strSql.Append("TotalDeduct=" + model.TotalDeduct + ",");
			}
			else
			{
				strSql.Append("TotalDeduct= null ,");
			}
			if (model.SuppName != null)
			{
				strSql.Append("SuppName='" + SqlText(model.SuppName) + "',");
			}
			else
			{
				strSql.Append("SuppName= null ,");
			}
			if (model.SalePrice != null)
			{
				strSql.Append("SalePrice=" + model.SalePrice + ",");
			}
			else
			{
				strSql.Append("SalePrice= null ,");
			}
			if (model.SaleAmount != null)
			{
				strSql.Append("SaleAmount=" + model.SaleAmount + ",");
			}
			else
			{
				strSql.Append("SaleAmount= null ,");
			}
			if (model.SaleMoney != null)
			{
				strSql.Append("SaleMoney=" + model.SaleMoney + ",");
			}
			else
			{
				strSql.Append("SaleMoney= null ,");
			}
			if (model.ItemsRebate != null)
			{
				strSql.Append("ItemsRebate=" + model.ItemsRebate + ",");
			}
			else
			{
				strSql.Append("ItemsRebate= null ,");
			}
			if (model.ShouldMoney != null)
			{
				strSql.Append("ShouldMoney=" + model.ShouldMoney + ",");
			}
			else
			{
				strSql.Append("ShouldMoney= null ,");
			}
			if (model.AppointName != null)
			{
				strSql.Append("AppointName='" + SqlText(model.AppointName) + "',");
			}
			else
			{
				strSql.Append("AppointName= null ,");
			}
			if (model.AppointPerson != null)
			{
				strSql.Append("AppointPerson='" + SqlText(model.AppointPerson) + "',");
			}
			else
			{
				strSql.Append("AppointPerson= null ,");
			}
			if (model.ZlSerName != null)
			{
				strSql.Append("ZlSerName='" + SqlText(model.ZlSerName) + "',");
			}
			else
			{
				strSql.Append("ZlSerName= null ,");
			}
			if (model.ZlSer != null)
			{
				strSql.Append("ZlSer='" + SqlText(model.ZlSer) + "',");
			}
			else
			{
				strSql.Append("ZlSer= null ,");
			}
			if (model.ZlDeduct != null)
			{
				strSql.Append("ZlDeduct=" + model.ZlDeduct + ",");
			}
			else
			{
				strSql.Append("ZlDeduct= null ,");
			}
			if (model.XzCode != null)
			{
				strSql.Append("XzCode='" + SqlText(model.XzCode) + "',");
			}
			else
			{
				strSql.Append("XzCode= null ,");
			}
			if (model.XzName != null)
			{
				strSql.Append("XzName='" + SqlText(model.XzName) + "',");
			}
			else
			{
				strSql.Append("XzName= null ,");
			}
			if (model.XzDeduct != null)
			{
				strSql.Append("XzDeduct=" + model.XzDeduct + ",");
			}
			else
			{
				strSql.Append("XzDeduct= null ,");
			}
			if (model.SfDeduct != null)
			{
				strSql.Append("SfDeduct=" + model.SfDeduct + ",");
			}
			else
			{
				strSql.Append("SfDeduct= null ,");
			}
			if (model.ClientTel != null)
			{
				strSql.Append("ClientTel='" + SqlText(model.ClientTel) + "',");
			}
			else
			{
				strSql.Append("ClientTel= null ,");
			}
			if (model.VipCode != null)
			{
				strSql.Append("VipCode='" + SqlText(model.VipCode) + "',");
			}
			else
			{
				strSql.Append("VipCode= null ,");
			}
			if (model.ClientName != null)
			{
				strSql.Append("ClientName='" + SqlText(model.ClientName) + "',");
			}
			else
			{
				strSql.Append("ClientName= null ,");
			}
			if (model.CardNum != null)
			{
				strSql.Append("CardNum='" + SqlText(model.CardNum) + "',");
			}
			else
			{
				strSql.Append("CardNum= null ,");
			}
			if (model.ItemsNote != null)
			{
				strSql.Append("ItemsNote='" + SqlText(model.ItemsNote) + "',");
			}
			else
			{
				strSql.Append("ItemsNote= null ,");
			}
			// IsHeS, zdsf, zdzl and zdxz fall back to 0 instead of NULL when the property is null,
			// so this method never writes NULL into these columns.
			if (model.IsHeS != null)
			{
				strSql.Append("IsHeS=" + model.IsHeS + ",");
			}
			else
			{
				strSql.Append("IsHeS=0 ,");
			}
			if (model.zdsf != null)
			{
				strSql.Append("zdsf=" + model.zdsf + ",");
			}
			else
			{
				strSql.Append("zdsf=0 ,");
			}
			if (model.zdzl != null)
			{
				strSql.Append("zdzl=" + model.zdzl + ",");
			}
			else
			{
				strSql.Append("zdzl=0 ,");
			}
			if (model.zdxz != null)
			{
				strSql.Append("zdxz=" + model.zdxz + ",");
			}
			else
			{
				strSql.Append("zdxz=0 ,");
			}
			// HeSDate is written with its default DateTime text inside quotes, so the database
			// must be able to read that text as a date.
			if (model.HeSDate != null)
			{
				strSql.Append("HeSDate='" + model.HeSDate + "',");
			}
			else
			{
				strSql.Append("HeSDate=null ,");
			}
			if (model.HeSYuanG != null)
			{
				strSql.Append("HeSYuanG='" + SqlText(model.HeSYuanG) + "',");
			}
			else
			{
				strSql.Append("HeSYuanG=null ,");
			}
			// From here on the numeric columns are also wrapped in single quotes, for example
			// IsZhiDingSf='1'. The database is left to convert that text to the column type.
			if (model.IsZhiDingSf != null)
			{
				strSql.Append("IsZhiDingSf='" + model.IsZhiDingSf + "',");
			}
			else
			{
				strSql.Append("IsZhiDingSf=null ,");
			}
			if (model.IsZhiDingZl != null)
			{
				strSql.Append("IsZhiDingZl='" + model.IsZhiDingZl + "',");
			}
			else
			{
				strSql.Append("IsZhiDingZl=null ,");
			}
			if (model.IsZhiDingXz != null)
			{
				strSql.Append("IsZhiDingXz='" + model.IsZhiDingXz + "',");
			}
			else
			{
				strSql.Append("IsZhiDingXz=null ,");
			}
			if (model.Costing != null)
			{
				strSql.Append("Costing='" + model.Costing + "',");
			}
			else
			{
				strSql.Append("Costing=null ,");
			}
			if (model.SfDeduct2 != null)
			{
				strSql.Append("SfDeduct2='" + model.SfDeduct2 + "',");
			}
			else
			{
				strSql.Append("SfDeduct2=null ,");
			}
			if (model.XzDeduct2 != null)
			{
				strSql.Append("XzDeduct2='" + model.XzDeduct2 + "',");
			}
			else
			{
				strSql.Append("XzDeduct2=null ,");
			}
			if (model.ZlDeduct2 != null)
			{
				strSql.Append("ZlDeduct2='" + model.ZlDeduct2 + "',");
			}
			else
			{
				strSql.Append("ZlDeduct2=null ,");
			}
			if (model.SfSelected != null)
			{
				strSql.Append("SfSelected='" + model.SfSelected + "',");
			}
			else
			{
				strSql.Append("SfSelected=null ,");
			}
			if (model.XzSelected != null)
			{
				strSql.Append("XzSelected='" + model.XzSelected + "',");
			}
			else
			{
				strSql.Append("XzSelected=null ,");
			}
			if (model.ZlSelected != null)
			{
				strSql.Append("ZlSelected='" + model.ZlSelected + "',");
			}
			else
			{
				strSql.Append("ZlSelected=null ,");
			}
			if (model.SfZDeduct != null)
			{
				strSql.Append("SfZDeduct='" + model.SfZDeduct + "',");
			}
			else
			{
				strSql.Append("SfZDeduct=null ,");
			}
			if (model.ZlZDeduct != null)
			{
				strSql.Append("ZlZDeduct='" + model.ZlZDeduct + "',");
			}
			else
			{
				strSql.Append("ZlZDeduct=null ,");
			}
			if (model.XzZDeduct != null)
			{
				strSql.Append("XzZDeduct='" + model.XzZDeduct + "',");
			}
			else
			{
				strSql.Append("XzZDeduct=null ,");
			}
			if (model.SfZSelected != null)
			{
				strSql.Append("SfZSelected='" + model.SfZSelected + "',");
			}
			else
			{
				strSql.Append("SfZSelected=null ,");
			}
			if (model.XzZSelected != null)
			{
				strSql.Append("XzZSelected='" + model.XzZSelected + "',");
			}
			else
			{
				strSql.Append("XzZSelected=null ,");
			}
			if (model.ZlZSelected != null)
			{
				strSql.Append("ZlZSelected='" + model.ZlZSelected + "',");
			}
			else
			{
				strSql.Append("ZlZSelected=null ,");
			}
			// Every fragment ends in a comma, and the last one appended is the ZlZSelected
			// fragment. LastIndexOf therefore finds that trailing separator, and removing it
			// closes the set list before the where clause.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// The row is chosen only by model.ID. Success is judged from the integer ExecuteSql
			// returns: above zero gives true, so an ID that matches no row gives false.
			strSql.Append(" where ID=" + model.ID + "");
			int rows = DbHelperSQL.ExecuteSql(strSql.ToString());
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
		/// 更新卡号
		/// </summary>
		public bool Update(string cardNum, string newCardnum)
		{
			StringBuilder strSql = new StringBuilder();
			// Moves every detail row carrying the old card number onto the new one, not just one
			// row. A null newCardnum becomes an empty literal, so the rows end up with CardNum =
			// ''. Returns true when the returned count is above zero.
			strSql.Append("update SaleDetail set CardNum = '" + SqlText(newCardnum) + "' where CardNum='" + SqlText(cardNum) + "'");
			
			int rows = DbHelperSQL.ExecuteSql(strSql.ToString());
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
			strSql.Append("delete from SaleDetail ");
			// Deletes by primary key only; the int parameter keeps the where clause numeric.
			strSql.Append(" where ID=" + ID + "" );
			int rows = DbHelperSQL.ExecuteSql(strSql.ToString());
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
			strSql.Append("delete from SaleDetail ");
			// IDlist is placed inside the IN list exactly as given, so it must be a
			// comma-separated list of IDs such as 3,5,8. The result is true when the returned
			// count is above zero.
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
		public MRMFMDL.SaleDetail GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// top 1 with a filter on ID yields at most one row. When none matches, the method
			// returns null rather than an empty model.
			strSql.Append("select  top 1  ");
			strSql.Append("* from SaleDetail ");
			strSql.Append(" where ID=" + ID + "" );
			MRMFMDL.SaleDetail model=new MRMFMDL.SaleDetail();
			DataSet ds = DbHelperSQL.Query(strSql.ToString());
			if (ds.Tables[0].Rows.Count > 0)
			{
				// Text columns are copied with ToString, so a NULL cell (DBNull) arrives as an
				// empty string. Numeric and date columns are parsed only when their text is not
				// empty; otherwise the model keeps its default value for that property.
				if (ds.Tables[0].Rows[0]["ID"].ToString() != "")
				{
					model.ID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				model.AppointName = ds.Tables[0].Rows[0]["AppointName"].ToString();
				model.VipCode = ds.Tables[0].Rows[0]["VipCode"].ToString();
				model.SuppName = ds.Tables[0].Rows[0]["SuppName"].ToString();
				model.SgNum = ds.Tables[0].Rows[0]["SgNum"].ToString();
				model.SaleNum = ds.Tables[0].Rows[0]["SaleNum"].ToString();
				model.DetailNum = ds.Tables[0].Rows[0]["DetailNum"].ToString();
				model.ItemsCode = ds.Tables[0].Rows[0]["ItemsCode"].ToString();
				model.ItemsName = ds.Tables[0].Rows[0]["ItemsName"].ToString();
				if (ds.Tables[0].Rows[0]["TotalDeduct"].ToString() != "")
				{
					model.TotalDeduct = decimal.Parse(ds.Tables[0].Rows[0]["TotalDeduct"].ToString());
				}
				if (ds.Tables[0].Rows[0]["SalePrice"].ToString() != "")
				{
					model.SalePrice = decimal.Parse(ds.Tables[0].Rows[0]["SalePrice"].ToString());
				}
				if (ds.Tables[0].Rows[0]["SaleAmount"].ToString() != "")
				{
					model.SaleAmount = decimal.Parse(ds.Tables[0].Rows[0]["SaleAmount"].ToString());
				}
				if (ds.Tables[0].Rows[0]["SaleMoney"].ToString() != "")
				{
					model.SaleMoney = decimal.Parse(ds.Tables[0].Rows[0]["SaleMoney"].ToString());
				}
                // CardNum, unlike the other text columns, is assigned only when non-empty, so a
                // NULL card number leaves the model's own default in place.
                if (ds.Tables[0].Rows[0]["CardNum"].ToString() != "")
                {
                    model.CardNum = ds.Tables[0].Rows[0]["CardNum"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ShouldMoney"].ToString() != "")
				{
					model.ShouldMoney = decimal.Parse(ds.Tables[0].Rows[0]["ShouldMoney"].ToString());
				}
				if (ds.Tables[0].Rows[0]["ItemsRebate"].ToString() != "")
				{
					model.ItemsRebate = decimal.Parse(ds.Tables[0].Rows[0]["ItemsRebate"].ToString());
				}
				if (ds.Tables[0].Rows[0]["ZlDeduct"].ToString() != "")
				{
					model.ZlDeduct = decimal.Parse(ds.Tables[0].Rows[0]["ZlDeduct"].ToString());
				}
				if (ds.Tables[0].Rows[0]["SfDeduct"].ToString() != "")
				{
					model.SfDeduct = decimal.Parse(ds.Tables[0].Rows[0]["SfDeduct"].ToString());
				}
				if (ds.Tables[0].Rows[0]["XzDeduct"].ToString() != "")
				{
					model.XzDeduct = decimal.Parse(ds.Tables[0].Rows[0]["XzDeduct"].ToString());
				}
				if (ds.Tables[0].Rows[0]["zdsf"].ToString() != "")
				{
					model.zdsf = int.Parse(ds.Tables[0].Rows[0]["zdsf"].ToString());
				}
				if (ds.Tables[0].Rows[0]["zdzl"].ToString() != "")
				{
					model.zdzl = int.Parse(ds.Tables[0].Rows[0]["zdzl"].ToString());
				}
				if (ds.Tables[0].Rows[0]["zdxz"].ToString() != "")
				{
					model.zdxz = int.Parse(ds.Tables[0].Rows[0]["zdxz"].ToString());
				}
				if (ds.Tables[0].Rows[0]["IsZhiDingSf"].ToString() != "")
				{
					model.IsZhiDingSf = int.Parse(ds.Tables[0].Rows[0]["IsZhiDingSf"].ToString());
				}
				if (ds.Tables[0].Rows[0]["IsZhiDingZl"].ToString() != "")
				{
					model.IsZhiDingZl = int.Parse(ds.Tables[0].Rows[0]["IsZhiDingZl"].ToString());
				}
				if (ds.Tables[0].Rows[0]["IsZhiDingXz"].ToString() != "")
				{
					model.IsZhiDingXz = int.Parse(ds.Tables[0].Rows[0]["IsZhiDingXz"].ToString());
				}
				if (ds.Tables[0].Rows[0]["SfDeduct2"].ToString() != "")
				{
					model.SfDeduct2 = decimal.Parse(ds.Tables[0].Rows[0]["SfDeduct2"].ToString());
				}
				if (ds.Tables[0].Rows[0]["XzDeduct2"].ToString() != "")
				{
					model.XzDeduct2 = decimal.Parse(ds.Tables[0].Rows[0]["XzDeduct2"].ToString());
				}
				if (ds.Tables[0].Rows[0]["ZlDeduct2"].ToString() != "")
				{
					model.ZlDeduct2 = decimal.Parse(ds.Tables[0].Rows[0]["ZlDeduct2"].ToString());
				}
				if (ds.Tables[0].Rows[0]["SfSelected"].ToString() != "")
				{
					model.SfSelected = decimal.Parse(ds.Tables[0].Rows[0]["SfSelected"].ToString());
				}
				if (ds.Tables[0].Rows[0]["SfSelected"].ToString() != "")
				{
					model.SfSelected = decimal.Parse(ds.Tables[0].Rows[0]["SfSelected"].ToString());
				}
				if (ds.Tables[0].Rows[0]["XzSelected"].ToString() != "")
				{
					model.XzSelected = decimal.Parse(ds.Tables[0].Rows[0]["XzSelected"].ToString());
				}
				if (ds.Tables[0].Rows[0]["ZlSelected"].ToString() != "")
				{
					model.ZlSelected = decimal.Parse(ds.Tables[0].Rows[0]["ZlSelected"].ToString());
				}
				if (ds.Tables[0].Rows[0]["SfZDeduct"].ToString() != "")
				{
					model.SfZDeduct = decimal.Parse(ds.Tables[0].Rows[0]["SfZDeduct"].ToString());
				}
				if (ds.Tables[0].Rows[0]["XzZDeduct"].ToString() != "")
				{
					model.XzZDeduct = decimal.Parse(ds.Tables[0].Rows[0]["XzZDeduct"].ToString());
				}
				if (ds.Tables[0].Rows[0]["ZlZDeduct"].ToString() != "")
				{
					model.ZlZDeduct = decimal.Parse(ds.Tables[0].Rows[0]["ZlZDeduct"].ToString());
				}
				if (ds.Tables[0].Rows[0]["SfZSelected"].ToString() != "")
				{
					model.SfZSelected = decimal.Parse(ds.Tables[0].Rows[0]["SfZSelected"].ToString());
				}
				if (ds.Tables[0].Rows[0]["XzZSelected"].ToString() != "")
				{
					model.XzZSelected = decimal.Parse(ds.Tables[0].Rows[0]["XzZSelected"].ToString());
				}
				if (ds.Tables[0].Rows[0]["ZlZSelected"].ToString() != "")
				{
					model.ZlZSelected = decimal.Parse(ds.Tables[0].Rows[0]["ZlZSelected"].ToString());
				}
				if (ds.Tables[0].Rows[0]["Costing"].ToString() != "")
				{
					model.Costing = decimal.Parse(ds.Tables[0].Rows[0]["Costing"].ToString());
				}
				model.ClientName = ds.Tables[0].Rows[0]["ClientName"].ToString();
				model.ClientTel = ds.Tables[0].Rows[0]["ClientTel"].ToString();
				model.ItemsNote = ds.Tables[0].Rows[0]["ItemsNote"].ToString();
				model.AppointPerson = ds.Tables[0].Rows[0]["AppointPerson"].ToString();
				model.ZlSer = ds.Tables[0].Rows[0]["ZlSer"].ToString();
				// The lookup name zlSerName differs only in case from ZlSerName.
				// DataColumnCollection falls back to a case-insensitive match, so this reads that
				// column.
				model.ZlSerName = ds.Tables[0].Rows[0]["zlSerName"].ToString();
				model.XzCode = ds.Tables[0].Rows[0]["XzCode"].ToString();
				model.XzName = ds.Tables[0].Rows[0]["XzName"].ToString();
				if (ds.Tables[0].Rows[0]["IsHeS"].ToString() != "")
				{
					model.IsHeS = int.Parse(ds.Tables[0].Rows[0]["IsHeS"].ToString());
				}
				// HeSDate is rebuilt from its text form with DateTime.Parse, so the text produced
				// by ToString must be readable under the current culture.
				if (ds.Tables[0].Rows[0]["HeSDate"].ToString() != "")
				{
					model.HeSDate = DateTime.Parse(ds.Tables[0].Rows[0]["HeSDate"].ToString());
				}
				if (ds.Tables[0].Rows[0]["HeSYuanG"].ToString() != "")
				{
					model.HeSYuanG = ds.Tables[0].Rows[0]["HeSYuanG"].ToString();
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
			strSql.Append(" select * ");
			strSql.Append(" FROM SaleDetail ");
			// strWhere is appended after the where keyword and must not carry its own keyword.
			// Blank or whitespace text returns every row, and a null strWhere throws
			// NullReferenceException at Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetListV(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Reads from the V_SaleMain_detail view rather than the table, using a fixed column
            // list. That list includes NsgNum, a column GetModel does not map.
            strSql.Append("select ID,SaleNum,DetailNum,SgNum,ItemsCode,ItemsName,AppointName,ZlSer,zlSerName,SfDeduct,ZlDeduct,VipCode,SuppName,TotalDeduct,ItemsNote,ItemsRebate,SalePrice,SaleAmount,SaleMoney,CardNum,ItemsNote,ClientName,ClientTel,ShouldMoney,AppointPerson,AppointName, zlSerName,NsgNum,XzCode,XzName,XzDeduct,zdsf,zdzl,zdxz ");
            strSql.Append(" FROM V_SaleMain_detail ");
            // Uses the same filter rule as GetList: strWhere follows the added where keyword, and
            // blank text returns every row of the view.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetListTC(string strWhere, int lx)
		{
			StringBuilder strSql = new StringBuilder();
			// lx picks which of three deduction sets is shown. A value of 1 uses SfDeduct with
			// AppointName and AppointPerson, 2 uses ZlDeduct with zlSerName and ZlSer, and any
			// other value uses XzDeduct with XzName and XzCode. Each branch aliases its pick to
			// Tic, xingm and code, so callers read the same column names whatever lx is.
			if (lx == 1)
			{
				// Only this branch adds SaleNum and all three deduction and staff columns on top
				// of the shared ones. CreateTime comes from SaleMain through SaleNum, and SortCode
				// from the union of goodsInfo and ServeInfo codes. HeSje is the constant '0', and
				// zd holds one of two fixed texts depending on whether IsZhiDingSf equals 1. Rows
				// whose ID already appears in DeductLog with HeSLX=1 are left out.
				strSql.Append(" select a.ID,a.ClientName,a.CardNum,a.ClientTel,a.ItemsName,a.ItemsCode,a.SaleAmount,a.ItemsRebate,a.ShouldMoney,a.sfDeduct as Tic,a.AppointName as xingm,a.AppointPerson as code,c.SortCode,a.CreateTime,'0' as HeSje,iif(a.IsZhiDingSf=1,'是','否') as zd,a.SaleNum,a.SfDeduct,a.ZlDeduct,a.AppointPerson,a.AppointName,a.ZlSer,a.ZlSerName from (select a.*,b.CreateTime FROM SaleDetail a left join SaleMain b on a.SaleNum=b.SaleNum) a left join (select SortCode,GoodsCode as ItemsCode from goodsInfo union all\r\nselect ServeSort as SortCode, ServeCode as ItemsCode from ServeInfo) c\r\n on a.ItemsCode = c.ItemsCode where a.ID not in (select DetailId from DeductLog where HeSLX=1)\r\n");
			}
			else if (lx == 2)
			{
				// Same shape for the ZlDeduct set, excluding IDs logged in DeductLog with HeSLX=2
				// and basing zd on IsZhiDingZl.
				strSql.Append(" select a.ID,a.ClientName,a.CardNum,a.ClientTel,a.ItemsName,a.ItemsCode,a.SaleAmount,a.ItemsRebate,a.ShouldMoney,a.ZlDeduct as Tic,a.zlSerName as xingm,a.ZlSer as code,c.SortCode,a.CreateTime,'0' as HeSje,iif(a.IsZhiDingZl=1,'是','否') as zd from (select a.*,b.CreateTime FROM SaleDetail a left join SaleMain b on a.SaleNum=b.SaleNum) a left join (select SortCode,GoodsCode as ItemsCode from goodsInfo union all\r\nselect ServeSort as SortCode, ServeCode as ItemsCode from ServeInfo) c\r\n on a.ItemsCode = c.ItemsCode where a.ID not in (select DetailId from DeductLog where HeSLX=2)\r\n");
			}
			else
			{
				// Reached for every lx other than 1 and 2, so lx = 0 and lx = 7 alike use the
				// XzDeduct set and exclude IDs logged with HeSLX=3.
				strSql.Append(" select a.ID,a.ClientName,a.CardNum,a.ClientTel,a.ItemsName,a.ItemsCode,a.SaleAmount,a.ItemsRebate,a.ShouldMoney,a.XzDeduct as Tic,a.XzName as xingm,a.XzCode as code,c.SortCode,a.CreateTime,'0' as HeSje,iif(a.IsZhiDingXz=1,'是','否') as zd from (select a.*,b.CreateTime FROM SaleDetail a left join SaleMain b on a.SaleNum=b.SaleNum) a left join (select SortCode,GoodsCode as ItemsCode from goodsInfo union all\r\nselect ServeSort as SortCode, ServeCode as ItemsCode from ServeInfo) c\r\n on a.ItemsCode = c.ItemsCode where a.ID not in (select DetailId from DeductLog where HeSLX=3)\r\n");
			}
			// strWhere is appended straight after the existing where clause, with no keyword or
			// space added. It must therefore start with its own connector and a leading space, for
			// example " and a.CardNum='C1'", and refer to the outer alias a.
			if (strWhere.Trim() != "")
			{
				strSql.Append(strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top above zero adds a top N clause; zero or a negative Top returns every matching
			// row.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,SaleNum,DetailNum,SgNum,ItemsCode,ItemsName,SuppName,AppointName,ZlSer,zlSerName,SfDeduct,ZlDeduct,VipCode,TotalDeduct,SalePrice,ItemsNote,ItemsRebate,SaleAmount,SaleMoney,CardNum,ClientName,ClientTel,ShouldMoney,AppointPerson,XzCode,XzName,XzDeduct ");
			strSql.Append(" FROM SaleDetail ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// order by is always appended, so filedOrder must be a non-empty column list such as
			// ID desc. strWhere follows the same blank-means-all rule as the other GetList.
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.Query(strSql.ToString());
		}

        #endregion  BasicMethod

        #region  ExtensionMethod

        public bool DeleteByNum(string saleNum)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from SaleDetail ");
            // Removes every detail row of one sale number, trimming it before quoting. A null
            // saleNum throws NullReferenceException at Trim, and true means the returned count was
            // above zero.
            strSql.Append(" where saleNum='" + SqlText(saleNum.Trim()) + "'");
            int rows = DbHelperSQL.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        public bool UpdateByNum(string saleNum, string sgNum)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update SaleDetail set SgNum='" + SqlText(sgNum) + "' ");
            // A blank or whitespace saleNum still produces a where clause that matches only rows
            // whose saleNum is the empty string, so it never updates the whole table. A null sgNum
            // is written as ''.
            if (saleNum.Trim() != "")
            {
                strSql.Append(" where saleNum='" + SqlText(saleNum.Trim()) + "'");
            }
            else
            {
                strSql.Append(" where saleNum=''");
            }
            int rows = DbHelperSQL.ExecuteSql(strSql.ToString());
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
		/// 获得数据列表
		/// </summary>
		public DataTable GetYj(string strWhere)
		{
            // strWhere is placed right after the view name, so unlike GetList it must include its
            // own where keyword. An empty string sums over the whole view.
            StringBuilder strSql = new StringBuilder();
            // Totals ShouldMoney per category. Goods categories with their goods and serve
            // categories with their serve items are joined by union all, then left joined to view
            // rows by item code and grouped by SortCode and SortName. Because both joins are left
            // joins, a category with no items or no matching sales still appears, and iif turns
            // its null sum into 0.
            strSql.Append("select a.SortCode,a.SortName,iif(sum(b.ShouldMoney) is null, 0, sum(b.ShouldMoney)) as YeJ from(select a.SortCode, a.SortName, b.GoodsCode as ItemCode, b.GoodsName as ItemName from GoodsSort a left\r\n join GoodsInfo b on a.SortCode = b.SortCode\r\nunion all\r\n  select a.SortCode, a.SortName, b.ServeCode as ItemCode, b.ServeName as ItemName from ServeSort a left join ServeInfo b on a.SortCode = b.ServeSort) a\r\n       left join (select * from V_SaleMain_detail " + strWhere + ") b on a.ItemCode = b.ItemsCode group by SortCode,SortName");
            // Only the first table of the returned DataSet is handed back.
            return DbHelperSQL.Query(strSql.ToString()).Tables[0];
		}

		#endregion  ExtensionMethod
	}
}
