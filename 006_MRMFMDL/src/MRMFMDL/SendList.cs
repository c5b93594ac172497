/*
 * Holds one entry of a send list as a serializable property bag: the content, the recipient and
 * phone, the creator and creation time, and state and note strings. SendState is a string, so the
 * meaning of its values lives in the code that writes and reads it; this class neither sets nor
 * changes it.
 */
using System;
namespace MRMFMDL
{
	/// <summary>
	/// 群发列表  Qúnfā lièbiǎo
	/// </summary>
	[Serializable]
	public class SendList
	{
		public SendList()
		{}
		#region Model
		/// <summary>
		/// The identifier here is SendID, not ID as in the other records.
		/// </summary>
		private int _sendid;
		private string _notecontent;
		private string _accepter;
		private string _accepterphone;
		private DateTime? _createtime;
		private string _creater;
		private string _sendstate;
		private string _sendnote;
        public string FaSongWay { get; set; }
        
        public string DuanXinLeiXing { get; set; }
        
        public string SendNote { get => _sendnote; set => _sendnote = value; }
		public int SendID
		{
			set{ _sendid=value;}
			get{return _sendid;}
		}
		public string NoteContent
		{
			set{ _notecontent=value;}
			get{return _notecontent;}
		}
		public string Accepter
		{
			set{ _accepter=value;}
			get{return _accepter;}
		}
		public string AccepterPhone
		{
			set{ _accepterphone=value;}
			get{return _accepterphone;}
		}
		public DateTime? CreateTime
		{
			set{ _createtime=value;}
			get{return _createtime;}
		}
		public string Creater
		{
			set{ _creater=value;}
			get{return _creater;}
		}
		public string SendState
		{
			set{ _sendstate=value;}
			get{return _sendstate;}
		}
		#endregion Model

	}
}
