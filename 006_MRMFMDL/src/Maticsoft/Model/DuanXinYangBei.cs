/*
 * Holds one message template row: an id, two text values and a BeiZhu text, each a plain property.
 */
using System;
namespace Maticsoft.Model
{
    /// <summary>
    /// 短信样板表
    /// </summary>
    [Serializable]
    public class DuanXinYangBei
    {
        public DuanXinYangBei() { }
        /// <summary>
        /// BeiZhu is an auto-property outside the Model region and stays null until set.
        /// </summary>
        public string BeiZhu { get; set; }

        #region Model
        private int _id;
        /// <summary>
        /// Both text values are stored as given, with no length or content checks.
        /// </summary>
        private string _duanxingd;
        private string _duanxinuseraddnr;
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
        public string DuanxinGD
        {
            set { _duanxingd = value; }
            get { return _duanxingd; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string DuanxinUserAddNR
        {
            set { _duanxinuseraddnr = value; }
            get { return _duanxinuseraddnr; }
        }
        #endregion Model

    }
}
