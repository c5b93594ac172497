using System;
using System.Data;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:DianBill（门店每日账单，上传总部用）
	/// </summary>
	public class DianBillDal
	{
		public DianBillDal()
		{}
		#region  BasicMethod

		/// <summary>
		/// 最近一次生成账单的时间（账单的Createtime）；还没有账单时为昨天，即从昨天开始生成
		/// </summary>
		public DateTime GetMaxTime()
		{
			object obj=DbHelperSQL.GetSingle("select max(Createtime) from DianBill");
			if(obj==null)
			{
				return DateTime.Now.AddDays(-1);
			}
			return DateTime.Parse(obj.ToString());
		}

		/// <summary>
		/// 增加一条数据（Createtime为空时记为当前时间）
		/// </summary>
		public int Add(MRMFMDL.DianBill model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into DianBill(");
			strSql.Append("Gukejiezhang,jiezhangxianjin,jiezhangkanei,jiezhangyinlian,jiezhangquan,jiezhangqita,Jicixiaofei,Taocaixiaofei,Kuaijiexiaofei,sankekuaijie,");
			strSql.Append("huiyuankuaijie,jicikuaijie,Kuaijietuikuai,sanketuikuai,huiyuantuikuai,Bankayingye,bankaxianjin,bankayinlian,bankaquan,bankaqita,");
			strSql.Append("Chongzhiyingye,chongzhixianjin,chongzhiyinlian,chonghziquan,chonogzhiqita,Bukayingye,Tuikayingye,Shangpincaigou,Caigoutuihuo,Xianjinsshouru,");
			strSql.Append("sankexiaofei,huiyuanxiaofei,huiyanbanka,huiyuanchongzhi,huiyuanbuka,xianjincaigoutuhuo,xianjinkuaijiexiaofei,Xianjinzhichu,tuikaxianjin,zhichushangpincai,");
			strSql.Append("zhifukuaijietuikuai,Dianneizhichu,Dianneishouru,Dianma,Dianming,Luming,Remark,Shuoming,State,Createtime,");
			strSql.Append("BillTime");
			strSql.Append(") values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)");
			return DbHelperSQL.ExecuteSql(strSql.ToString(),
				model.Gukejiezhang, model.jiezhangxianjin, model.jiezhangkanei, model.jiezhangyinlian, model.jiezhangquan, model.jiezhangqita,
				model.Jicixiaofei, model.Taocaixiaofei, model.Kuaijiexiaofei, model.sankekuaijie, model.huiyuankuaijie, model.jicikuaijie,
				model.Kuaijietuikuai, model.sanketuikuai, model.huiyuantuikuai, model.Bankayingye, model.bankaxianjin, model.bankayinlian,
				model.bankaquan, model.bankaqita, model.Chongzhiyingye, model.chongzhixianjin, model.chongzhiyinlian, model.chonghziquan,
				model.chonogzhiqita, model.Bukayingye, model.Tuikayingye, model.Shangpincaigou, model.Caigoutuihuo, model.Xianjinsshouru,
				model.sankexiaofei, model.huiyuanxiaofei, model.huiyanbanka, model.huiyuanchongzhi, model.huiyuanbuka, model.xianjincaigoutuhuo,
				model.xianjinkuaijiexiaofei, model.Xianjinzhichu, model.tuikaxianjin, model.zhichushangpincai, model.zhifukuaijietuikuai, model.Dianneizhichu,
				model.Dianneishouru, model.Dianma, model.Dianming, model.Luming, model.Remark, model.Shuoming,
				model.State, model.Createtime ?? DateTime.Now, model.BillTime);
		}

		/// <summary>
		/// 把这些账单标记为已上传
		/// </summary>
		public bool UpdateIdState(string Ids)
		{
			return DbHelperSQL.ExecuteSql("update DianBill set State='已上传' where ID in ("+Ids+")") > 0;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM DianBill ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MRMFMDL.DianBill DataRowToModel(DataRow row)
		{
			MRMFMDL.DianBill model=new MRMFMDL.DianBill();
			model.ID=int.Parse(row["ID"].ToString());
			model.Gukejiezhang=ToDouble(row["Gukejiezhang"]);
			model.jiezhangxianjin=ToDouble(row["jiezhangxianjin"]);
			model.jiezhangkanei=ToDouble(row["jiezhangkanei"]);
			model.jiezhangyinlian=ToDouble(row["jiezhangyinlian"]);
			model.jiezhangquan=ToDouble(row["jiezhangquan"]);
			model.jiezhangqita=ToDouble(row["jiezhangqita"]);
			model.Jicixiaofei=ToDouble(row["Jicixiaofei"]);
			model.Taocaixiaofei=ToDouble(row["Taocaixiaofei"]);
			model.Kuaijiexiaofei=ToDouble(row["Kuaijiexiaofei"]);
			model.sankekuaijie=ToDouble(row["sankekuaijie"]);
			model.huiyuankuaijie=ToDouble(row["huiyuankuaijie"]);
			model.jicikuaijie=ToDouble(row["jicikuaijie"]);
			model.Kuaijietuikuai=ToDouble(row["Kuaijietuikuai"]);
			model.sanketuikuai=ToDouble(row["sanketuikuai"]);
			model.huiyuantuikuai=ToDouble(row["huiyuantuikuai"]);
			model.Bankayingye=ToDouble(row["Bankayingye"]);
			model.bankaxianjin=ToDouble(row["bankaxianjin"]);
			model.bankayinlian=ToDouble(row["bankayinlian"]);
			model.bankaquan=ToDouble(row["bankaquan"]);
			model.bankaqita=ToDouble(row["bankaqita"]);
			model.Chongzhiyingye=ToDouble(row["Chongzhiyingye"]);
			model.chongzhixianjin=ToDouble(row["chongzhixianjin"]);
			model.chongzhiyinlian=ToDouble(row["chongzhiyinlian"]);
			model.chonghziquan=ToDouble(row["chonghziquan"]);
			model.chonogzhiqita=ToDouble(row["chonogzhiqita"]);
			model.Bukayingye=ToDouble(row["Bukayingye"]);
			model.Tuikayingye=ToDouble(row["Tuikayingye"]);
			model.Shangpincaigou=ToDouble(row["Shangpincaigou"]);
			model.Caigoutuihuo=ToDouble(row["Caigoutuihuo"]);
			model.Xianjinsshouru=ToDouble(row["Xianjinsshouru"]);
			model.sankexiaofei=ToDouble(row["sankexiaofei"]);
			model.huiyuanxiaofei=ToDouble(row["huiyuanxiaofei"]);
			model.huiyanbanka=ToDouble(row["huiyanbanka"]);
			model.huiyuanchongzhi=ToDouble(row["huiyuanchongzhi"]);
			model.huiyuanbuka=ToDouble(row["huiyuanbuka"]);
			model.xianjincaigoutuhuo=ToDouble(row["xianjincaigoutuhuo"]);
			model.xianjinkuaijiexiaofei=ToDouble(row["xianjinkuaijiexiaofei"]);
			model.Xianjinzhichu=ToDouble(row["Xianjinzhichu"]);
			model.tuikaxianjin=ToDouble(row["tuikaxianjin"]);
			model.zhichushangpincai=ToDouble(row["zhichushangpincai"]);
			model.zhifukuaijietuikuai=ToDouble(row["zhifukuaijietuikuai"]);
			model.Dianneizhichu=ToDouble(row["Dianneizhichu"]) ?? 0;
			model.Dianneishouru=ToDouble(row["Dianneishouru"]) ?? 0;
			model.Dianma=row["Dianma"].ToString();
			model.Dianming=row["Dianming"].ToString();
			model.Luming=row["Luming"].ToString();
			model.Remark=row["Remark"].ToString();
			model.Shuoming=row["Shuoming"].ToString();
			model.State=row["State"].ToString();
			if(row["Createtime"].ToString()!="")
			{
				model.Createtime=DateTime.Parse(row["Createtime"].ToString());
			}
			if(row["BillTime"].ToString()!="")
			{
				model.BillTime=DateTime.Parse(row["BillTime"].ToString());
			}
			return model;
		}

		#endregion  BasicMethod

		private static double? ToDouble(object value)
		{
			return value.ToString()!="" ? Convert.ToDouble(value) : (double?)null;
		}
	}
}
