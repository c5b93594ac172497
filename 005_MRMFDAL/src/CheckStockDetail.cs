using System;
using System.Data;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:CheckStockDetail（盘点明细）
	/// </summary>
	public class CheckStockDetail
	{
		public CheckStockDetail()
		{}
		#region  BasicMethod

		/// <summary>
		/// 查询的列（第10列即列号9为差异数量DifferAmount，盘点保存时按列号读取）
		/// </summary>
		private const string Columns = "ID,CheckNum,GoodsCode,GoodsPrice,StoreCode,SuppName,CurrentAmount,CurrentMoney,FactAmount,DifferAmount,FactMoney,DifferMoney,CheckNote ";

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.CheckStockDetail model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into CheckStockDetail(CheckNum,GoodsCode,GoodsPrice,StoreCode,SuppName,CurrentAmount,CurrentMoney,FactAmount,FactMoney,DifferAmount,DifferMoney,CheckNote)");
			strSql.Append(" values (?,?,?,?,?,?,?,?,?,?,?,?)");
			return DbHelperSQL.ExecuteSql(strSql.ToString(), model.CheckNum, model.GoodsCode, model.GoodsPrice, model.StoreCode, model.SuppName, model.CurrentAmount,
				model.CurrentMoney, model.FactAmount, model.FactMoney, model.DifferAmount, model.DifferMoney, model.CheckNote);
		}

		/// <summary>
		/// 按盘点单号、商品编号和供应商更新一条数据
		/// </summary>
		public bool UpdateByNum(MRMFMDL.CheckStockDetail model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update CheckStockDetail set GoodsPrice=?,StoreCode=?,CurrentAmount=?,CurrentMoney=?,FactAmount=?,FactMoney=?,DifferAmount=?,DifferMoney=?,CheckNote=?");
			strSql.Append(" where CheckNum=? and GoodsCode=? and SuppName=?");
			return DbHelperSQL.ExecuteSql(strSql.ToString(), model.GoodsPrice, model.StoreCode, model.CurrentAmount, model.CurrentMoney, model.FactAmount, model.FactMoney,
				model.DifferAmount, model.DifferMoney, model.CheckNote, model.CheckNum, model.GoodsCode, model.SuppName) > 0;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MRMFMDL.CheckStockDetail GetModel(int ID)
		{
			DataSet ds=DbHelperSQL.Query("select "+Columns+" FROM CheckStockDetail where ID=?", ID);
			if(ds.Tables[0].Rows.Count>0)
			{
				DataRow row=ds.Tables[0].Rows[0];
				MRMFMDL.CheckStockDetail model=new MRMFMDL.CheckStockDetail();
				model.ID=int.Parse(row["ID"].ToString());
				model.CheckNum=row["CheckNum"].ToString();
				model.GoodsCode=row["GoodsCode"].ToString();
				model.GoodsPrice=ToDecimal(row["GoodsPrice"]);
				model.StoreCode=row["StoreCode"].ToString();
				model.SuppName=row["SuppName"].ToString();
				model.CurrentAmount=ToDecimal(row["CurrentAmount"]);
				model.CurrentMoney=ToDecimal(row["CurrentMoney"]);
				model.FactAmount=ToDecimal(row["FactAmount"]);
				model.FactMoney=ToDecimal(row["FactMoney"]);
				model.DifferAmount=ToDecimal(row["DifferAmount"]);
				model.DifferMoney=ToDecimal(row["DifferMoney"]);
				model.CheckNote=row["CheckNote"].ToString();
				return model;
			}
			return null;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select "+Columns);
			strSql.Append(" FROM CheckStockDetail ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod

		private static decimal? ToDecimal(object value)
		{
			return value.ToString()!="" ? Convert.ToDecimal(value) : (decimal?)null;
		}
	}
}
