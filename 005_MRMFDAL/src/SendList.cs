/*
 * Inserts one SMS send record into SendList, binding nine model fields to positional ?
 * placeholders in column order, and returns ExecuteSql's integer result unchanged.
 */
using System;
using System.Data;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:SendList（短信发送记录）
	/// </summary>
	public class SendList
	{
		public SendList()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.SendList model)
		{
			// Moving a column in the list requires moving its value to the same position.
			return DbHelperSQL.ExecuteSql("insert into SendList(FaSongWay,DuanXinLeiXing,Accepter,AccepterPhone,NoteContent,SendNote,SendState,Creater,CreateTime) values (?,?,?,?,?,?,?,?,?)",
				model.FaSongWay, model.DuanXinLeiXing, model.Accepter, model.AccepterPhone, model.NoteContent, model.SendNote, model.SendState, model.Creater, model.CreateTime);
		}

		#endregion  BasicMethod
	}
}
