/*
 * Reads and writes rows of the PackageItems table by building SQL text and running it through
 * DbHelperOleDb. Add leaves out null properties, while Update assigns every column and writes SQL
 * null for the null ones. Text values go through SafeText, which doubles single quotes. GetModel
 * maps one row back into a model, and GetCustomList adds a combined display column to the listed
 * rows.
 */
using System;
using System.Data;
using System.Text;
using MRMFMDL;
using MRMFDB;
namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:PackageItems
    /// </summary>
    public class PackageItems
    {
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from PackageItems");
            strSql.Append(" where ");
            strSql.Append(" ID =" + ID + "");
            return DbHelperOleDb.Exists(strSql.ToString());
        }
        /// <summary>
        /// Looks for an item by exact ItemsName rather than by ID. The name is quote-escaped and
        /// wrapped in single quotes.
        /// </summary>
        public bool Exists(string servername)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from PackageItems");
            strSql.Append(" where ");
            strSql.Append(" ItemsName ='" + SafeText(servername) + "'");
            return DbHelperOleDb.Exists(strSql.ToString());
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.PackageItems model)
        {
            // Column names and values are collected in parallel, each with a trailing comma that
            // Remove(Length - 1) later drops. No column is always present, so at least one
            // property must be non-null. With all of them null the builders stay empty, and
            // Remove(-1) throws ArgumentOutOfRangeException. The helper's int result is returned
            // as is.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            if (model.PackageNum != null)
            {
                strSql1.Append("PackageNum ,");
                // PackageNum, UseTimes and ValidTime are written as quoted text in their default
                // string form.
                strSql2.Append("'" + model.PackageNum + "',");
            }
            if (model.ItemsCode != null)
            {
                strSql1.Append("ItemsCode ,");
                strSql2.Append("'" + SafeText(model.ItemsCode) + "',");
            }
            if (model.ItemsName != null)
            {
                strSql1.Append("ItemsName ,");
                strSql2.Append("'" + SafeText(model.ItemsName) + "',");
            }
            if (model.UseTimes != null)
            {
                strSql1.Append("UseTimes ,");
                strSql2.Append("'" + model.UseTimes + "',");
            }
            if (model.ValidTime != null)
            {
                strSql1.Append("ValidTime ,");
                strSql2.Append("'" + model.ValidTime + "',");
            }
            if (model.ItemsNote != null)
            {
                strSql1.Append("ItemsNote ,");
                strSql2.Append("'" + SafeText(model.ItemsNote) + "',");
            }
            strSql.Append("insert into PackageItems(");
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(");");
            
            return DbHelperOleDb.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.PackageItems model)
        {
            // Every column is assigned, null properties as SQL null, so the whole row except ID is
            // replaced. ItemsNote comes last, so the final comma found below is always its
            // trailing one, even if earlier text holds commas. Example: ItemsNote='x', then
            // becomes ItemsNote='x' where ID=4.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update PackageItems set ");
            if (model.PackageNum != null)
            {
                strSql.Append("PackageNum='" + model.PackageNum + "',");
            }
            else
            {
                strSql.Append("PackageNum= null ,");
            }
            if (model.ItemsCode != null)
            {
                strSql.Append("ItemsCode='" + SafeText(model.ItemsCode) + "',");
            }
            else
            {
                strSql.Append("ItemsCode= null ,");
            }
            if (model.ItemsName != null)
            {
                strSql.Append("ItemsName='" + SafeText(model.ItemsName) + "',");
            }
            else
            {
                strSql.Append("ItemsName= null ,");
            }
            if (model.UseTimes != null)
            {
                strSql.Append("UseTimes='" + model.UseTimes + "',");
            }
            else
            {
                strSql.Append("UseTimes= null ,");
            }
            if (model.ValidTime != null)
            {
                strSql.Append("ValidTime='" + model.ValidTime + "',");
            }
            else
            {
                strSql.Append("ValidTime= null ,");
            }
            if (model.ItemsNote != null)
            {
                strSql.Append("ItemsNote='" + SafeText(model.ItemsNote) + "',");
            }
            else
            {
                strSql.Append("ItemsNote= null ,");
            }
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            strSql.Append(" where ID=" + model.ID + "");
            // The result is false when no row has model.ID.
            int rowsAffected = DbHelperOleDb.ExecuteSql(strSql.ToString());
            if (rowsAffected > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {

            // Deletes one item row by ID; the card and its other items are left as they are.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from PackageItems  ");
            strSql.Append(" where ID=" + ID + "");
            int rowsAffected = DbHelperOleDb.ExecuteSql(strSql.ToString());
            if (rowsAffected > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string IDlist)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from PackageItems ");
            // IDlist is inserted exactly as given, so it must be a comma-separated ID list such as
            // 3,7,9.
            strSql.Append(" where ID in (" + IDlist + ")  ");
            int rowsAffected = DbHelperOleDb.ExecuteSql(strSql.ToString());
            if (rowsAffected > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.PackageItems GetModel(int ID)
        {

            // Selects the seven listed columns and fills a model from the first row. Numeric
            // columns are parsed only when their text is non-empty, since a NULL reads as empty
            // text. Text columns are copied directly, so they come back as empty strings instead
            // of null. When no row matches, the result is null.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, PackageNum, ItemsCode, ItemsName, UseTimes, ValidTime, ItemsNote  ");
            strSql.Append("  from PackageItems ");
            strSql.Append(" where ID=" + ID + "");

            MRMFMDL.PackageItems model = new MRMFMDL.PackageItems();
            DataSet ds = DbHelperOleDb.Query(strSql.ToString());
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["ID"].ToString() != "")
                {
                    model.ID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["PackageNum"].ToString() != "")
                {
                    model.PackageNum = int.Parse(ds.Tables[0].Rows[0]["PackageNum"].ToString());
                }
                model.ItemsCode = ds.Tables[0].Rows[0]["ItemsCode"].ToString();
                model.ItemsName = ds.Tables[0].Rows[0]["ItemsName"].ToString();
                if (ds.Tables[0].Rows[0]["UseTimes"].ToString() != "")
                {
                    model.UseTimes = int.Parse(ds.Tables[0].Rows[0]["UseTimes"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ValidTime"].ToString() != "")
                {
                    model.ValidTime = int.Parse(ds.Tables[0].Rows[0]["ValidTime"].ToString());
                }
                model.ItemsNote = ds.Tables[0].Rows[0]["ItemsNote"].ToString();
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM PackageItems ");
            // strWhere is raw SQL. A blank string selects all rows, and null throws at Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // A Top above zero limits the rows. filedOrder is always used after order by, so it
            // must not be empty.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" * ");
            strSql.Append(" FROM PackageItems ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(" order by " + filedOrder);
            return DbHelperOleDb.Query(strSql.ToString());
        }
        public DataSet GetCustomList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // display joins ItemsNote, ItemsName, UseTimes and ValidTime with slashes and the 次
            // and 天 suffixes, using CStr for the numbers. Example: A, B, 10, 30 gives A/B/10次/30天.
            // Because + is used, in Access SQL a NULL part makes the whole display NULL.
            strSql.Append(@"select ID,PackageNum,itemscode,itemsname,UseTimes,ValidTime,ItemsNote,itemsnote+'/'+itemsname+'/'+CStr(usetimes)+'次/'+ CStr(validtime)+'天' as display");
            strSql.Append(" FROM PackageItems ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 转义文本中的单引号
        /// </summary>
        static string SafeText(string value)
        {
            // Doubles single quotes so the value stays one SQL literal; null stays null. The
            // ItemsName lookup, Add and Update all use it for their text values.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion  BasicMethod

        #region  ExtensionMethod
        #endregion  ExtensionMethod
    }
}
