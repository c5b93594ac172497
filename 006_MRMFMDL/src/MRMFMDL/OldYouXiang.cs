/*
 * Holds one record of strings, a flag and a remark as a serializable property bag with no logic of
 * its own.
 */
using System;
namespace MRMFMDL
{
	/// <summary>
	/// YouXiang:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class OldYouXiang
	{
		public OldYouXiang()
		{}
		#region Model
		private int _id;
		private string _youxname;
		private string _youxapwd;
        /// <summary>
        /// This is a plain bool, unlike the nullable flags in the other records, so an unset record
        /// reads as false. The initializer only restates that default.
        /// </summary>
        private bool _islaoban = false;
		private string _remark;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string YouXName
		{
			set{ _youxname=value;}
			get{return _youxname;}
		}
		public string YouXAPwd
		{
			set{ _youxapwd=value;}
			get{return _youxapwd;}
		}
        public bool isLaoBan
        {
            set { _islaoban = value; }
            get { return _islaoban; }
        }
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		#endregion Model

	}
}
