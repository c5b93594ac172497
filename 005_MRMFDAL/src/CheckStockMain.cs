using System;
using System.Data;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:CheckStockMain（盘点单）
	/// </summary>
	public class CheckStockMain
	{
		public CheckStockMain()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.CheckStockMain model)
		{
			return DbHelperSQL.ExecuteSql("insert into CheckStockMain(CheckNum,CheckNote,CreateName,CreateTime) values (?,?,?,?)",
				model.CheckNum, model.CheckNote, model.CreateName, model.CreateTime);
		}

		#endregion  BasicMethod
	}
}
