/*
 * Looks up the first OldYouXiang row whose isLaoBan matches the given text and maps it to
 * MRMFMDL.OldYouXiang, or returns null when none matches.
 */
using System;
using System.Data;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:OldYouXiang（发送营业账目的邮箱）
	/// </summary>
	public class OldYouXiang
	{
		public OldYouXiang()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到一个对象实体（isLaoBan为条件的值，如" False "）
		/// </summary>
		public MRMFMDL.OldYouXiang GetModel(string isLaoBan)
		{
			// The argument text becomes the right side of the comparison as is, so it must be a
			// literal the database accepts, such as True or False.
			DataSet ds=DbHelperSQL.Query("select top 1 * from OldYouXiang where isLaoBan="+isLaoBan);
			if(ds.Tables[0].Rows.Count>0)
			{
				DataRow row=ds.Tables[0].Rows[0];
				MRMFMDL.OldYouXiang model=new MRMFMDL.OldYouXiang();
				model.ID=int.Parse(row["ID"].ToString());
				model.YouXName=row["YouXName"].ToString();
				model.YouXAPwd=row["YouXAPwd"].ToString();
				string laoban=row["isLaoBan"].ToString();
				// Text 1, -1 or true in any case counts as true; every other text gives false.
				model.isLaoBan=laoban=="1" || laoban=="-1" || laoban.ToLower()=="true";
				model.Remark=row["Remark"].ToString();
				return model;
			}
			return null;
		}

		#endregion  BasicMethod
	}
}
