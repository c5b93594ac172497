/*
 * Holds one bill record as plain data, with no logic of its own. Nearly every amount is a nullable
 * double behind a private field with a pass-through getter and setter. Some text fields, two
 * optional timestamps and a State string sit beside them. Two non-nullable double auto-properties
 * come last. Callers fill and read the properties in any order, and nothing here checks or derives
 * one value from another.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// Every amount except the trailing Dianneizhichu and Dianneishouru is double?, so an unset
    /// amount reads as null, not 0. Those last two are plain double auto-properties and read 0 when
    /// never set, so they cannot tell "not set" from zero.
    /// </summary>
    public class DianBill
    {


		/// <summary>
		/// ID is a non-nullable int and reads 0 until assigned.
		/// </summary>
		private int _id;
		public int ID
		{
			get{return _id;}
			set{_id=value;}
		}		
		
		/// <summary>
		/// No setter in this class checks or rounds its value. A negative, NaN or infinite double
		/// is stored and returned exactly as given.
		/// </summary>
		private double? _gukejiezhang;
		public double? Gukejiezhang
		{
			get{return _gukejiezhang;}
			set{_gukejiezhang=value;}
		}		
		
		/// <summary>
		/// The amounts are independent. No setter touches another property, so any total over these
		/// values has to be computed by the code that fills or reads them.
		/// </summary>
		private double? _jiezhangxianjin;
		/// <summary>
		/// Property names here mix upper- and lower-case first letters, for example jiezhangxianjin
		/// beside Gukejiezhang. Code that finds members by name, such as reflection or
		/// case-sensitive mapping, must use the exact spelling and casing shown.
		/// </summary>
		public double? jiezhangxianjin
		{
			get{return _jiezhangxianjin;}
			set{_jiezhangxianjin=value;}
		}		
		
		private double? _jiezhangkanei;
		public double? jiezhangkanei
		{
			get{return _jiezhangkanei;}
			set{_jiezhangkanei=value;}
		}		
		
		private double? _jiezhangyinlian;
		public double? jiezhangyinlian
		{
			get{return _jiezhangyinlian;}
			set{_jiezhangyinlian=value;}
		}		
		
		private double? _jiezhangquan;
		public double? jiezhangquan
		{
			get{return _jiezhangquan;}
			set{_jiezhangquan=value;}
		}		
		
		private double? _jiezhangqita;
		public double? jiezhangqita
		{
			get{return _jiezhangqita;}
			set{_jiezhangqita=value;}
		}		
		
		private double? _jicixiaofei;
		public double? Jicixiaofei
		{
			get{return _jicixiaofei;}
			set{_jicixiaofei=value;}
		}		
		
		private double? _taocaixiaofei;
		public double? Taocaixiaofei
		{
			get{return _taocaixiaofei;}
			set{_taocaixiaofei=value;}
		}		
		
		private double? _kuaijiexiaofei;
		public double? Kuaijiexiaofei
		{
			get{return _kuaijiexiaofei;}
			set{_kuaijiexiaofei=value;}
		}		
		
		private double? _sankekuaijie;
		public double? sankekuaijie
		{
			get{return _sankekuaijie;}
			set{_sankekuaijie=value;}
		}		
		
		private double? _huiyuankuaijie;
		public double? huiyuankuaijie
		{
			get{return _huiyuankuaijie;}
			set{_huiyuankuaijie=value;}
		}		
		
		private double? _jicikuaijie;
		public double? jicikuaijie
		{
			get{return _jicikuaijie;}
			set{_jicikuaijie=value;}
		}		
		
		private double? _kuaijietuikuai;
		public double? Kuaijietuikuai
		{
			get{return _kuaijietuikuai;}
			set{_kuaijietuikuai=value;}
		}		
		
		private double? _sanketuikuai;
		public double? sanketuikuai
		{
			get{return _sanketuikuai;}
			set{_sanketuikuai=value;}
		}		
		
		private double? _huiyuantuikuai;
		public double? huiyuantuikuai
		{
			get{return _huiyuantuikuai;}
			set{_huiyuantuikuai=value;}
		}		
		
		private double? _bankayingye;
		public double? Bankayingye
		{
			get{return _bankayingye;}
			set{_bankayingye=value;}
		}		
		
		private double? _bankaxianjin;
		public double? bankaxianjin
		{
			get{return _bankaxianjin;}
			set{_bankaxianjin=value;}
		}		
		
		private double? _bankayinlian;
		public double? bankayinlian
		{
			get{return _bankayinlian;}
			set{_bankayinlian=value;}
		}		
		
		private double? _bankaquan;
		public double? bankaquan
		{
			get{return _bankaquan;}
			set{_bankaquan=value;}
		}		
		
		private double? _bankaqita;
		public double? bankaqita
		{
			get{return _bankaqita;}
			set{_bankaqita=value;}
		}		
		
		private double? _chongzhiyingye;
		public double? Chongzhiyingye
		{
			get{return _chongzhiyingye;}
			set{_chongzhiyingye=value;}
		}		
		
		private double? _chongzhixianjin;
		public double? chongzhixianjin
		{
			get{return _chongzhixianjin;}
			set{_chongzhixianjin=value;}
		}		
		
		private double? _chongzhiyinlian;
		public double? chongzhiyinlian
		{
			get{return _chongzhiyinlian;}
			set{_chongzhiyinlian=value;}
		}		
		
		private double? _chonghziquan;
		public double? chonghziquan
		{
			get{return _chonghziquan;}
			set{_chonghziquan=value;}
		}		
		
		private double? _chonogzhiqita;
		public double? chonogzhiqita
		{
			get{return _chonogzhiqita;}
			set{_chonogzhiqita=value;}
		}		
		
		private double? _bukayingye;
		public double? Bukayingye
		{
			get{return _bukayingye;}
			set{_bukayingye=value;}
		}		
		
		private double? _tuikayingye;
		public double? Tuikayingye
		{
			get{return _tuikayingye;}
			set{_tuikayingye=value;}
		}		
		
		private double? _shangpincaigou;
		public double? Shangpincaigou
		{
			get{return _shangpincaigou;}
			set{_shangpincaigou=value;}
		}		
		
		private double? _caigoutuihuo;
		public double? Caigoutuihuo
		{
			get{return _caigoutuihuo;}
			set{_caigoutuihuo=value;}
		}		
		
		private double? _xianjinsshouru;
		public double? Xianjinsshouru
		{
			get{return _xianjinsshouru;}
			set{_xianjinsshouru=value;}
		}		
		
		private double? _sankexiaofei;
		public double? sankexiaofei
		{
			get{return _sankexiaofei;}
			set{_sankexiaofei=value;}
		}		
		
		private double? _huiyuanxiaofei;
		public double? huiyuanxiaofei
		{
			get{return _huiyuanxiaofei;}
			set{_huiyuanxiaofei=value;}
		}		
		
		private double? _huiyanbanka;
		public double? huiyanbanka
		{
			get{return _huiyanbanka;}
			set{_huiyanbanka=value;}
		}		
		
		private double? _huiyuanchongzhi;
		public double? huiyuanchongzhi
		{
			get{return _huiyuanchongzhi;}
			set{_huiyuanchongzhi=value;}
		}		
		
		private double? _huiyuanbuka;
		public double? huiyuanbuka
		{
			get{return _huiyuanbuka;}
			set{_huiyuanbuka=value;}
		}		
		
		private double? _xianjincaigoutuhuo;
		public double? xianjincaigoutuhuo
		{
			get{return _xianjincaigoutuhuo;}
			set{_xianjincaigoutuhuo=value;}
		}		
		
		private double? _xianjinkuaijiexiaofei;
		public double? xianjinkuaijiexiaofei
		{
			get{return _xianjinkuaijiexiaofei;}
			set{_xianjinkuaijiexiaofei=value;}
		}		
		
		private double? _xianjinzhichu;
		public double? Xianjinzhichu
		{
			get{return _xianjinzhichu;}
			set{_xianjinzhichu=value;}
		}		
		
		private double? _tuikaxianjin;
		public double? tuikaxianjin
		{
			get{return _tuikaxianjin;}
			set{_tuikaxianjin=value;}
		}		

		private double? _zhichushangpincai;
		public double? zhichushangpincai
		{
			get{return _zhichushangpincai;}
			set{_zhichushangpincai=value;}
		}		
		
		private double? _zhifukuaijietuikuai;
		public double? zhifukuaijietuikuai
		{
			get{return _zhifukuaijietuikuai;}
			set{_zhifukuaijietuikuai=value;}
		}		
		
		/// <summary>
		/// The string fields have no initializer, so they read null until set, not an empty string.
		/// </summary>
		private string _dianma;
		public string Dianma
		{
			get{return _dianma;}
			set{_dianma=value;}
		}		
		
		private string _dianming;
		public string Dianming
		{
			get{return _dianming;}
			set{_dianming=value;}
		}		
		
		private string _luming;
		public string Luming
		{
			get{return _luming;}
			set{_luming=value;}
		}		
		
		private string _remark;
		public string Remark
		{
			get{return _remark;}
			set{_remark=value;}
		}		
		
		/// <summary>
		/// Createtime has no default, unlike the DateTime.Now initializers in the card classes, so
		/// it stays null until a caller assigns it.
		/// </summary>
		private DateTime? _createtime;
		public DateTime? Createtime
		{
			get{return _createtime;}
			set{_createtime=value;}
		}		
		
		private string _shuoming;
		public string Shuoming
		{
			get{return _shuoming;}
			set{_shuoming=value;}
		}		
		
		/// <summary>
		/// BillTime is a DateTime? here, while EmpDeduct.BillTime is a string. Moving a value
		/// between the two needs an explicit parse or format step.
		/// </summary>
		private DateTime? _billtime;
		public DateTime? BillTime
		{
			get{return _billtime;}
			set{_billtime=value;}
		}		
		
		/// <summary>
		/// State is free text, and nothing here limits it to a set of allowed values.
		/// </summary>
		private string _state;
		public string State
		{
			get{return _state;}
			set{_state=value;}
		}
        //店内支出
        public double Dianneizhichu { get; set; }
        //店内收入
        public double Dianneishouru { get; set; }
	}
}
