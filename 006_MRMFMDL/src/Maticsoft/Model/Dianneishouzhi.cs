/*
 * Carries one record with three timestamps, several text fields, a money value held as a nullable
 * double, and two operation fields. Every property stores and returns its field unchanged.
 */
using System;
namespace Maticsoft.Model
{
    /// <summary>
    /// Dianneishouzhi
    /// </summary>
    [Serializable]
    public partial class Dianneishouzhi
    {
        public Dianneishouzhi()
        { }
        #region Model
        private int _id;
        /// <summary>
        /// None of the three times has an initializer, so unlike the MRMFMDL models, a new instance
        /// has all of them null until set.
        /// </summary>
        private DateTime? _createtime;
        private DateTime? _updatetime;
        private DateTime? _caozuotime;
        private string _ranwu;
        /// <summary>
        /// The property for this field is named shenmeshi in lower case, so code that binds by name
        /// must use that exact spelling.
        /// </summary>
        private string _shenmeshi;
        /// <summary>
        /// The amount is a double?, not a decimal, so values are binary fractions: adding 0.1 and
        /// 0.2 gives 0.30000000000000004, and rounding for display is left to callers.
        /// </summary>
        private double? _duoshaomoney;
        private string _reamrk;
        private string _ygname;
        /// <summary>
        /// Caozuotype is free text, and no fixed set of values is enforced here.
        /// </summary>
        private string _caozuotype;
        private string _caozuoreamrk;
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
        public DateTime? Createtime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// 
        /// </summary>
        public DateTime? Updatetime
        {
            set { _updatetime = value; }
            get { return _updatetime; }
        }
        /// <summary>
        /// 
        /// </summary>
        public DateTime? Caozuotime
        {
            set { _caozuotime = value; }
            get { return _caozuotime; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Ranwu
        {
            set { _ranwu = value; }
            get { return _ranwu; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string shenmeshi
        {
            set { _shenmeshi = value; }
            get { return _shenmeshi; }
        }
        /// <summary>
        /// 
        /// </summary>
        public double? Duoshaomoney
        {
            set { _duoshaomoney = value; }
            get { return _duoshaomoney; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Reamrk
        {
            set { _reamrk = value; }
            get { return _reamrk; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string YgName
        {
            set { _ygname = value; }
            get { return _ygname; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Caozuotype
        {
            set { _caozuotype = value; }
            get { return _caozuotype; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string Caozuoreamrk
        {
            set { _caozuoreamrk = value; }
            get { return _caozuoreamrk; }
        }
        #endregion Model

    }
}
