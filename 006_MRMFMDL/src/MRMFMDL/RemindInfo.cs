/*
 * Holds one reminder record as a serializable property bag. Every value, including RemindTime and
 * IsRemind, is kept as a string, so any parsing into times or flags happens in the code that reads
 * it.
 */
using System;
namespace MRMFMDL
{
	/// <summary>
	/// 提醒信息  Tíxǐng xìnxī
	/// </summary>
	[Serializable]
	public class RemindInfo
	{
		public RemindInfo()
		{}
		#region Model
		private int _id;
		private string _remindname;
		private string _remindnote;
		private string _remindway;
		private string _remindtime;
		private string _backmusic;
		private string _note;
        private string _isremind;
		private string _createid;
		private string _createname;
        /// <summary>
        /// CreateTime gets the local clock time when the object is constructed. A formatter such as
        /// BinaryFormatter restores fields without running constructors, so it keeps the stored
        /// value instead of resetting it.
        /// </summary>
        private DateTime? _createtime = DateTime.Now;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string RemindName
		{
			set{ _remindname=value;}
			get{return _remindname;}
		}
		public string RemindNote
		{
			set{ _remindnote=value;}
			get{return _remindnote;}
		}
		public string RemindWay
		{
			set{ _remindway=value;}
			get{return _remindway;}
		}
		public string RemindTime
		{
			set{ _remindtime=value;}
			get{return _remindtime;}
		}
		/// <summary>
		/// backmusic
		/// </summary>
		public string BackMusic
		{
			set{ _backmusic=value;}
			get{return _backmusic;}
		}
		public string IsRemind
		{
			set{ _isremind=value;}
			get{return _isremind;}
		}
		public string Note
		{
			set{ _note=value;}
			get{return _note;}
		}
		public string CreateID
		{
			set{ _createid=value;}
			get{return _createid;}
		}
		public string CreateName
		{
			set{ _createname=value;}
			get{return _createname;}
		}
		public DateTime? CreateTime
		{
			set{ _createtime=value;}
			get{return _createtime;}
		}
		#endregion Model

	}
}
