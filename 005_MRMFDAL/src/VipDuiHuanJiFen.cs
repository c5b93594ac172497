/*
 * Writes and reads rows of the VipDuiHuanJiFen table by building SQL text through string
 * concatenation and passing it to DbHelperSQL. All three Add overloads build the same insert from
 * whichever model properties are non-null. Two of them also build an update of the VipInfo row
 * whose CardNum matches kahao, and hand both statements together to ExecuteOleDbTran, insert
 * first. GetList appends a caller-supplied filter verbatim, and Exists runs an unfiltered count.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections.Generic;
using MRMFDB;
using MRMFMDL;

namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:VipDuiHuanJiFen
    /// </summary>
    public class VipDuiHuanJiFen
    {

        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        private static string SqlText(object value)
        {
            // A null value stays null; otherwise each single quote is doubled so the text can sit
            // inside a quoted SQL literal, e.g. a'b becomes a''b.
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists()
        {
            // The filter 1=1 matches every row, so the count covers the whole table, and the
            // answer depends only on what DbHelperSQL.Exists makes of that total.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from VipDuiHuanJiFen");
            strSql.Append(" where 1=1");

            return DbHelperSQL.Exists(strSql.ToString());
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.VipDuiHuanJiFen model, string kahao, string currentJifen)
        {
            // strSql1 collects column names and strSql2 the matching quoted values, in the same
            // order, so the two lists always line up position by position.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            // Each non-null property adds its column and its value, each followed by a comma; null
            // properties are left out of the insert entirely.
            if (model.CaoZuoRen != null)
            {
                strSql1.Append("CaoZuoRen,");
                strSql2.Append("'" + SqlText(model.CaoZuoRen) + "',");
            }

            if (model.CaoZuoRenID != null)
            {
                strSql1.Append("CaoZuoRenID,");
                strSql2.Append("'" + SqlText(model.CaoZuoRenID) + "',");
            }
            if (model.DanHao != null)
            {
                strSql1.Append("DanHao,");
                strSql2.Append("'" + SqlText(model.DanHao) + "',");
            }
            if (model.DuiHuanHouJF != null)
            {
                strSql1.Append("DuiHuanHouJF,");
                strSql2.Append("'" + SqlText(model.DuiHuanHouJF) + "',");
            }
            if (model.DuiHuanQianJF != null)
            {
                strSql1.Append("DuiHuanQianJF,");
                strSql2.Append("'" + SqlText(model.DuiHuanQianJF) + "',");
            }
            if (model.DuiHuanTime != null)
            {
                // This value is written through its own ToString() rather than through SqlText.
                strSql1.Append("DuiHuanTime,");
                strSql2.Append("'" + model.DuiHuanTime.ToString() + "',");
            }
            if (model.JiFen != null)
            {
                strSql1.Append("JiFen,");
                strSql2.Append("'" + SqlText(model.JiFen) + "',");
            }
            if (model.KaHao != null)
            {
                strSql1.Append("KaHao,");
                strSql2.Append("'" + SqlText(model.KaHao) + "',");
            }
            if (model.VipMobile != null)
            {
                strSql1.Append("VipMobile,");
                strSql2.Append("'" + SqlText(model.VipMobile) + "',");
            }
            if (model.VipName != null)
            {
                strSql1.Append("VipName,");
                strSql2.Append("'" + SqlText(model.VipName) + "',");
            }
            if (model.XiangMu != null)
            {
                strSql1.Append("XiangMu,");
                strSql2.Append("'" + SqlText(model.XiangMu) + "',");
            }
            // Remove(Length - 1) strips the trailing comma, e.g. "CaoZuoRen,KaHao," becomes
            // "CaoZuoRen,KaHao" and "'x','A01'," becomes "'x','A01'". If every property is null,
            // both builders are empty and Remove(-1) throws ArgumentOutOfRangeException.
            strSql.Append("insert into VipDuiHuanJiFen(");
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");

            // The closing quote ends the literal, so the missing space before where still parses.
            // A null currentJifen passes through SqlText as null and concatenates to '' here.
            string strSql3 = "update VipInfo set CardIntegral ='" + SqlText(currentJifen) + "'where CardNum ='" + SqlText(kahao) + "'";

            // The insert is added before the update, and ExecuteOleDbTran's int result is returned
            // unchanged.
            List<string> li = new List<string>();
            li.Add(strSql.ToString());
            li.Add(strSql3);
            return DbHelperSQL.ExecuteOleDbTran(li);

        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.VipDuiHuanJiFen model, string kahao, string currentJifen,string cardType)
        {
            // Builds the same insert as the first Add overload; only the VipInfo column that
            // receives currentJifen differs.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            if (model.CaoZuoRen != null)
            {
                strSql1.Append("CaoZuoRen,");
                strSql2.Append("'" + SqlText(model.CaoZuoRen) + "',");
            }

            if (model.CaoZuoRenID != null)
            {
                strSql1.Append("CaoZuoRenID,");
                strSql2.Append("'" + SqlText(model.CaoZuoRenID) + "',");
            }
            if (model.DanHao != null)
            {
                strSql1.Append("DanHao,");
                strSql2.Append("'" + SqlText(model.DanHao) + "',");
            }
            if (model.DuiHuanHouJF != null)
            {
                strSql1.Append("DuiHuanHouJF,");
                strSql2.Append("'" + SqlText(model.DuiHuanHouJF) + "',");
            }
            if (model.DuiHuanQianJF != null)
            {
                strSql1.Append("DuiHuanQianJF,");
                strSql2.Append("'" + SqlText(model.DuiHuanQianJF) + "',");
            }
            if (model.DuiHuanTime != null)
            {
                strSql1.Append("DuiHuanTime,");
                strSql2.Append("'" + model.DuiHuanTime.ToString() + "',");
            }
            if (model.JiFen != null)
            {
                strSql1.Append("JiFen,");
                strSql2.Append("'" + SqlText(model.JiFen) + "',");
            }
            if (model.KaHao != null)
            {
                strSql1.Append("KaHao,");
                strSql2.Append("'" + SqlText(model.KaHao) + "',");
            }
            if (model.VipMobile != null)
            {
                strSql1.Append("VipMobile,");
                strSql2.Append("'" + SqlText(model.VipMobile) + "',");
            }
            if (model.VipName != null)
            {
                strSql1.Append("VipName,");
                strSql2.Append("'" + SqlText(model.VipName) + "',");
            }
            if (model.XiangMu != null)
            {
                strSql1.Append("XiangMu,");
                strSql2.Append("'" + SqlText(model.XiangMu) + "',");
            }
            strSql.Append("insert into VipDuiHuanJiFen(");
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");


            string strSql3 = string.Empty;
            // The comparison is an exact ordinal string match, so only the value "储折卡" writes to
            // the JiFen column; null or any other text writes to CardIntegral.
            if (cardType!="储折卡")
            {
                strSql3 = "update VipInfo set CardIntegral ='" + SqlText(currentJifen) + "'where CardNum ='" + SqlText(kahao) + "'";
            }
            else
            {
                strSql3 = "update VipInfo set JiFen ='" + SqlText(currentJifen) + "'where CardNum ='" + SqlText(kahao) + "'"; 
            }
            

            // As in the first overload, the insert comes first in the list and both statements go
            // to ExecuteOleDbTran together.
            List<string> li = new List<string>();
            li.Add(strSql.ToString());
            li.Add(strSql3);
            return DbHelperSQL.ExecuteOleDbTran(li);

        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.VipDuiHuanJiFen model)
        {
            // Same column and value assembly as the other overloads, with the same exception when
            // every property is null.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            if (model.CaoZuoRen != null)
            {
                strSql1.Append("CaoZuoRen,");
                strSql2.Append("'" + SqlText(model.CaoZuoRen) + "',");
            }

            if (model.CaoZuoRenID != null)
            {
                strSql1.Append("CaoZuoRenID,");
                strSql2.Append("'" + SqlText(model.CaoZuoRenID) + "',");
            }
            if (model.DanHao != null)
            {
                strSql1.Append("DanHao,");
                strSql2.Append("'" + SqlText(model.DanHao) + "',");
            }
            if (model.DuiHuanHouJF != null)
            {
                strSql1.Append("DuiHuanHouJF,");
                strSql2.Append("'" + SqlText(model.DuiHuanHouJF) + "',");
            }
            if (model.DuiHuanQianJF != null)
            {
                strSql1.Append("DuiHuanQianJF,");
                strSql2.Append("'" + SqlText(model.DuiHuanQianJF) + "',");
            }
            if (model.DuiHuanTime != null)
            {
                strSql1.Append("DuiHuanTime,");
                strSql2.Append("'" + model.DuiHuanTime.ToString() + "',");
            }
            if (model.JiFen != null)
            {
                strSql1.Append("JiFen,");
                strSql2.Append("'" + SqlText(model.JiFen) + "',");
            }
            if (model.KaHao != null)
            {
                strSql1.Append("KaHao,");
                strSql2.Append("'" + SqlText(model.KaHao) + "',");
            }
            if (model.VipMobile != null)
            {
                strSql1.Append("VipMobile,");
                strSql2.Append("'" + SqlText(model.VipMobile) + "',");
            }
            if (model.VipName != null)
            {
                strSql1.Append("VipName,");
                strSql2.Append("'" + SqlText(model.VipName) + "',");
            }
            if (model.XiangMu != null)
            {
                strSql1.Append("XiangMu,");
                strSql2.Append("'" + SqlText(model.XiangMu) + "',");
            }
            strSql.Append("insert into VipDuiHuanJiFen(");
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");


            // Only the insert runs here; the VipInfo row is left untouched, and ExecuteSql's
            // return value is passed back.
            return DbHelperSQL.ExecuteSql(strSql.ToString());

        }
        /// <summary>
        /// 获得VIP兑现记录数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // The filter text is appended as given, with no escaping, so callers must supply
            // complete SQL condition syntax.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM VipDuiHuanJiFen ");
            // strWhere must not be null, since Trim() is called on it. Empty or whitespace-only
            // text adds no where clause, so every row is returned.
            if (strWhere.Trim() != "")
            {
                // E.g. strWhere "KaHao='A01'" gives "select *  FROM VipDuiHuanJiFen  where
                // KaHao='A01'".
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }
    }
}
