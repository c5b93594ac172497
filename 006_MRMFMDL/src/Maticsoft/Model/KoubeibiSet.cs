/*
 * Holds one settings row of a name text, a nullable decimal, two nullable int counts, a time and
 * two further texts, each stored and returned unchanged.
 */
using System;
namespace Maticsoft.Model
{
    /// <summary>
    /// KoubeibiSet
    /// </summary>
    [Serializable]
    public partial class KoubeibiSet
    {
        public KoubeibiSet()
        { }
        #region Model
        private int _id;
        private string _goodname;
        /// <summary>
        /// Xukoubeibi is a decimal? with no default, so a new row has it null, and lifted
        /// arithmetic on it gives null until it is set.
        /// </summary>
        private decimal? _xukoubeibi;
        /// <summary>
        /// CreateTime has no initializer and is null until set.
        /// </summary>
        private DateTime? _createtime;
        private string _tianjieman;
        /// <summary>
        /// The two counts are int?, so each can be null or any int. Nothing here keeps CurrentKucun
        /// from going negative or updates it when Xiaofeishuliang changes.
        /// </summary>
        private int? _currentkucun;
        private int? _xiaofeishuliang;
        private string _remark;
        /// <summary>
        /// 
        /// </summary>
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Goodname
        {
            set { _goodname = value; }
            get { return _goodname; }
        }
        /// <summary>
        /// 
        /// </summary>
        public decimal? Xukoubeibi
        {
            set { _xukoubeibi = value; }
            get { return _xukoubeibi; }
        }
        /// <summary>
        /// 
        /// </summary>
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string TianjieMan
        {
            set { _tianjieman = value; }
            get { return _tianjieman; }
        }
        /// <summary>
        /// 
        /// </summary>
        public int? CurrentKucun
        {
            set { _currentkucun = value; }
            get { return _currentkucun; }
        }
        /// <summary>
        /// 
        /// </summary>
        public int? Xiaofeishuliang
        {
            set { _xiaofeishuliang = value; }
            get { return _xiaofeishuliang; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        #endregion Model

    }
}
