using System;
using System.Data;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:VipReturn（会员退卡）
	/// </summary>
	public class VipReturn
	{
		public VipReturn()
		{}
		#region  BasicMethod

		/// <summary>
		/// 退卡记录（条件和排序用VipReturn.列名；退卡的卡号为VCardNum）
		/// </summary>
		public DataSet GetVipReturnList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select VipReturn.ID,VipReturn.VipCode,VipReturn.VipName,VipReturn.VipMobile,VipReturn.CardType,VipReturn.CardName,VipReturn.CardNum as VCardNum,");
			strSql.Append("VipReturn.ReturnMoney,VipReturn.FactReturn,VipReturn.ReturnNote,VipReturn.CreateID,VipReturn.CreateName,VipReturn.CreateTime");
			strSql.Append(" FROM VipReturn ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
