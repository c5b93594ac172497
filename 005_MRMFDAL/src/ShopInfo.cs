/*
 * Reads and writes store settings in the ShopInfo table. Add inserts a full record, and each
 * update method writes one group of columns: general settings or SignID for a given ID, the
 * JiaXiang/JianXiang pair, or CardMoney. GetModel maps the first row for an ID to MRMFMDL.ShopInfo
 * or returns null, and both GetList overloads return DataSets.
 */
using System;
using System.Data;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:ShopInfo（门店资料）
	/// </summary>
	public class ShopInfo
	{
		public ShopInfo()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据（门店设置）
		/// </summary>
		public int Add(MRMFMDL.ShopInfo model)
		{
			// Eleven values fill eleven placeholders in column order; ShopNote, SignID, JiaXiang,
			// JianXiang, CardMoney and ChongZhiTiCheng are not written here.
			return DbHelperSQL.ExecuteSql("insert into ShopInfo(ShopName,ShopAddress,ShopTel,CustomerInfo,Kahaomoren,PrintCount,IsPrint,Remark,CreateID,CreateName,CreateTime) values (?,?,?,?,?,?,?,?,?,?,?)",
				model.ShopName, model.ShopAddress, model.ShopTel, model.CustomerInfo, model.Kahaomoren, model.PrintCount, model.IsPrint, model.Remark, model.CreateID, model.CreateName, model.CreateTime);
		}

		/// <summary>
		/// 更新一条数据（门店设置）
		/// </summary>
		public bool Update(MRMFMDL.ShopInfo model)
		{
			// Creation fields and ShopNote are left untouched; model.ID is last because it fills
			// where ID=?.
			return DbHelperSQL.ExecuteSql("update ShopInfo set ShopName=?,ShopAddress=?,ShopTel=?,CustomerInfo=?,Kahaomoren=?,PrintCount=?,IsPrint=?,Remark=? where ID=?",
				model.ShopName, model.ShopAddress, model.ShopTel, model.CustomerInfo, model.Kahaomoren, model.PrintCount, model.IsPrint, model.Remark, model.ID) > 0;
		}

		/// <summary>
		/// 更新门店的标识
		/// </summary>
		public bool Update(int ID, string SignID)
		{
			// Values go SignID then ID, the reverse of the argument order, to match the
			// placeholders.
			return DbHelperSQL.ExecuteSql("update ShopInfo set SignID=? where ID=?", SignID, ID) > 0;
		}

		/// <summary>
		/// 更新营业账目实收的加项和减项
		/// </summary>
		public bool UpdateJiaJianXiang(int ID, string JiaXiang, string JianXiang)
		{
			// Both items are stored as text; ID is last for the WHERE.
			return DbHelperSQL.ExecuteSql("update ShopInfo set JiaXiang=?,JianXiang=? where ID=?", JiaXiang, JianXiang, ID) > 0;
		}

		/// <summary>
		/// 更新充值提醒的金额
		/// </summary>
		public bool UpdateRecharMoney(string CardMoney)
		{
			// decimal.Parse throws on text that is not a number before any SQL runs; with no WHERE
			// clause, every ShopInfo row gets the same CardMoney.
			return DbHelperSQL.ExecuteSql("update ShopInfo set CardMoney=?", decimal.Parse(CardMoney)) > 0;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MRMFMDL.ShopInfo GetModel(int ID)
		{
			DataSet ds=DbHelperSQL.Query("select top 1 * from ShopInfo where ID=?", ID);
			if(ds.Tables[0].Rows.Count>0)
			{
				DataRow row=ds.Tables[0].Rows[0];
				MRMFMDL.ShopInfo model=new MRMFMDL.ShopInfo();
				model.ID=int.Parse(row["ID"].ToString());
				model.ShopName=row["ShopName"].ToString();
				model.ShopAddress=row["ShopAddress"].ToString();
				model.ShopTel=row["ShopTel"].ToString();
				model.ShopNote=row["ShopNote"].ToString();
				model.CustomerInfo=row["CustomerInfo"].ToString();
				// CardMoney and ChongZhiTiCheng are converted only when their text is non-empty,
				// so null columns leave the model defaults.
				if(row["CardMoney"].ToString()!="")
				{
					model.CardMoney=Convert.ToDecimal(row["CardMoney"]);
				}
				if(row["ChongZhiTiCheng"].ToString()!="")
				{
					model.ChongZhiTiCheng=Convert.ToDecimal(row["ChongZhiTiCheng"]);
				}
				model.Kahaomoren=row["Kahaomoren"].ToString();
				// PrintCount and IsPrint are kept as text rather than parsed.
				model.PrintCount=row["PrintCount"].ToString();
				model.IsPrint=row["IsPrint"].ToString();
				model.SignID=row["SignID"].ToString();
				model.JiaXiang=row["JiaXiang"].ToString();
				model.JianXiang=row["JianXiang"].ToString();
				model.Remark=row["Remark"].ToString();
				model.CreateID=row["CreateID"].ToString();
				model.CreateName=row["CreateName"].ToString();
				if(row["CreateTime"].ToString()!="")
				{
					model.CreateTime=DateTime.Parse(row["CreateTime"].ToString());
				}
				return model;
			}
			return null;
		}

		/// <summary>
		/// 获得全部数据
		/// </summary>
		public DataSet GetList()
		{
			// Delegates with an empty filter, so every row is returned.
			return GetList("");
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM ShopInfo ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
