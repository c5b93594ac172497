/*
 * Reads and writes rows of the VipTcSub table by building SQL text with StringBuilder and passing
 * it to the static DbHelperSQL helper, which runs it and returns a count, a boolean or a DataSet.
 * Writes map each property of an MRMFMDL.VipTcSub model to a column of the same name. Inserts list
 * only the non-null properties, while updates write every column and turn null properties into SQL
 * NULL. Reads copy DataRow values back into new models and parse numeric and date columns only
 * when their text is non-empty. The class has no fields, so its methods share no state and can be
 * called in any order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;

using MRMFDB;
using MRMFMDL;

namespace MRMFDAL {

    public class VipTcSub {

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil; null comes back as null.
        /// </summary>
        private static string EscapeSql(string value) {
            return value == null ? value : value.Replace("'", "''");
        }
        
        /// <summary>
        /// For ID 5 this builds "select count(1) from VipTcSub where  ID =5"; DbHelperSQL.Exists
        /// decides how that count becomes a bool.
        /// </summary>
        public bool Exists(int ID) {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("select count(1) from VipTcSub");
            stringBuilder.Append(" where ");
            stringBuilder.Append(" ID =" + ID);

            return DbHelperSQL.Exists(stringBuilder.ToString());
        }

        /// <summary>
        /// Inserts one row and names only the columns whose properties are non-null, so omitted
        /// columns get their database default or NULL. For a model with only VipCode "A'1" and
        /// Times 5 set, it runs "insert into VipTcSub(VipCode ,Times ) values ('A''1','5')". It
        /// returns whatever DbHelperSQL.ExecuteSql returns.
        /// </summary>
        public int Add(MRMFMDL.VipTcSub model) {
            StringBuilder stringBuilder = new StringBuilder();
            StringBuilder sb1 = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();

            // sb1 collects column names and sb2 the matching quoted values, each followed by a
            // comma, in the same order; the two must stay in step or values land in the wrong
            // columns.
            if (model.VipCode != null) {
                sb1.Append("VipCode ,");
                sb2.Append("'" + EscapeSql(model.VipCode) + "',");
            }

            // PackageNum, Times and ValidTime are quoted like the strings but not passed through
            // EscapeSql; ValidTime goes in as its default ToString text.
            if (model.PackageNum != null) {
                sb1.Append("PackageNum ,");
                sb2.Append("'" + model.PackageNum + "',");
            }
            if (model.ItemsCode != null) {
                sb1.Append("ItemsCode ,");
                sb2.Append("'" + EscapeSql(model.ItemsCode) + "',");
            }
            if (model.ItemsName != null) {
                sb1.Append("ItemsName ,");
                sb2.Append("'" + EscapeSql(model.ItemsName) + "',");
            }

            if (model.Times != null) {
                sb1.Append("Times ,");
                sb2.Append("'" + model.Times + "',");
            }

            if (model.ValidTime != null) {
                sb1.Append("ValidTime ,");
                sb2.Append("'" + model.ValidTime + "',");
            }

            if (model.ItemsNote != null) {
                sb1.Append("ItemsNote ,");
                sb2.Append("'" + EscapeSql(model.ItemsNote) + "',");
            }

            // Remove(Length - 1) strips the trailing comma. When every property is null, sb1 is
            // empty, Length - 1 is -1, and Remove throws ArgumentOutOfRangeException before any
            // SQL is sent.
            stringBuilder.Append("insert into VipTcSub(");
            stringBuilder.Append(sb1.ToString().Remove(sb1.Length - 1));
            stringBuilder.Append(")");
            stringBuilder.Append(" values (");
            stringBuilder.Append(sb2.ToString().Remove(sb2.Length - 1));
            stringBuilder.Append(")");

            return DbHelperSQL.ExecuteSql(stringBuilder.ToString());
        }

        /// <summary>
        /// Builds the same insert statement as Add for each model but returns the statements
        /// instead of executing them. An empty input list gives an empty result, and a null list
        /// throws when the foreach starts.
        /// </summary>
        public List<String> AddSQL(List<MRMFMDL.VipTcSub> listModel) {

            List<string> listStr = new List<string>();

            StringBuilder stringBuilder = null;
            StringBuilder sb1 = null;
            StringBuilder sb2 = null;

            foreach (MRMFMDL.VipTcSub model in listModel) {

                // New builders for each model, so no column text carries over from the previous
                // item.
                stringBuilder = new StringBuilder();
                sb1 = new StringBuilder();
                sb2 = new StringBuilder();

                if (model.VipCode != null) {
                    sb1.Append("VipCode ,");
                    sb2.Append("'" + EscapeSql(model.VipCode) + "',");
                }

                if (model.PackageNum != null) {
                    sb1.Append("PackageNum ,");
                    sb2.Append("'" + model.PackageNum + "',");
                }
                if (model.ItemsCode != null) {
                    sb1.Append("ItemsCode ,");
                    sb2.Append("'" + EscapeSql(model.ItemsCode) + "',");
                }
                if (model.ItemsName != null) {
                    sb1.Append("ItemsName ,");
                    sb2.Append("'" + EscapeSql(model.ItemsName) + "',");
                }

                if (model.Times != null) {
                    sb1.Append("Times ,");
                    sb2.Append("'" + model.Times + "',");
                }

                if (model.ValidTime != null) {
                    sb1.Append("ValidTime ,");
                    sb2.Append("'" + model.ValidTime + "',");
                }

                if (model.ItemsNote != null) {
                    sb1.Append("ItemsNote ,");
                    sb2.Append("'" + EscapeSql(model.ItemsNote) + "',");
                }

                stringBuilder.Append("insert into VipTcSub(");
                stringBuilder.Append(sb1.ToString().Remove(sb1.Length - 1));
                stringBuilder.Append(")");
                stringBuilder.Append(" values (");
                stringBuilder.Append(sb2.ToString().Remove(sb2.Length - 1));
                stringBuilder.Append(")");

                // A statement whose exact text is already in the list is dropped, so two identical
                // models yield one insert, and the list keeps first-seen order.
                if (!listStr.Contains(stringBuilder.ToString())) {
                    listStr.Add(stringBuilder.ToString());
                }
            }
            return listStr;
        }

        /// <summary>
        /// Overwrites all seven data columns of the row with model.ID. A null property sets its
        /// column to NULL rather than leaving it alone, so a caller changing one field must pass a
        /// fully loaded model, for example one from GetModel. It returns true when ExecuteSql
        /// reports more than zero.
        /// </summary>
        public bool Update(MRMFMDL.VipTcSub model) {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("update VipTcSub set ");
            if (model.VipCode != null) {
                stringBuilder.Append("VipCode='" + EscapeSql(model.VipCode) + "',");
            }
            else {
                stringBuilder.Append("VipCode= null ,");
            }
            if (model.PackageNum != null) {
                stringBuilder.Append("PackageNum='" + model.PackageNum + "',");
            }
            else {
                stringBuilder.Append("PackageNum= null ,");
            }
            if (model.ItemsCode != null) {
                stringBuilder.Append("ItemsCode='" + EscapeSql(model.ItemsCode) + "',");
            }
            else {
                stringBuilder.Append("ItemsCode= null ,");
            }
            if (model.ItemsName != null) {
                stringBuilder.Append("ItemsName='" + EscapeSql(model.ItemsName) + "',");
            }
            else {
                stringBuilder.Append("ItemsName= null ,");
            }
            if (model.Times != null) {
                stringBuilder.Append("Times='" + model.Times + "',");
            }
            else {
                stringBuilder.Append("Times= null ,");
            }
            if (model.ValidTime != null) {
                stringBuilder.Append("ValidTime='" + model.ValidTime + "',");
            }
            else {
                stringBuilder.Append("ValidTime= null ,");
            }
            if (model.ItemsNote != null) {
                stringBuilder.Append("ItemsNote='" + EscapeSql(model.ItemsNote) + "',");
            }
            else {
                stringBuilder.Append("ItemsNote= null ,");
            }
            // Every branch above ends its piece with a comma, so the last comma in the text is
            // always the trailing one, even when ItemsNote itself contains commas. After removal
            // the text ends like "ItemsNote= null  where ID=7".
            int n = stringBuilder.ToString().LastIndexOf(",");
            stringBuilder.Remove(n, 1);
            stringBuilder.Append(" where ID=" + model.ID + "");
            int rowsAffected = DbHelperSQL.ExecuteSql(stringBuilder.ToString());
            if (rowsAffected > 0) {
                return true;
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// Subtracts times from the stored Times column in a single statement: with Times at 10 and
        /// times 3 the row ends at 7. It returns ExecuteSql's result unchanged, unlike Update and
        /// Delete, which turn it into a bool.
        /// </summary>
        public int UpdateTimes(int id,int times) {
            return DbHelperSQL.ExecuteSql("update VipTcSub set times=times-" + times + " where id=" + id + "");

        }

        /// <summary>
        /// Returns true when ExecuteSql reports at least one row, and false when no row had that
        /// ID.
        /// </summary>
        public bool Delete(int ID) {

            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("delete from VipTcSub  ");
            stringBuilder.Append(" where ID=" + ID + "");
            int rowsAffected = DbHelperSQL.ExecuteSql(stringBuilder.ToString());
            if (rowsAffected > 0) {
                return true;
            }
            else {
                return false;
            }
        }

        /// <summary>
        /// IDlist is placed inside IN (...) exactly as given, so it must already be a
        /// comma-separated list such as "3,8,12"; an empty string produces "in ()", which SQL
        /// Server rejects.
        /// </summary>
        public bool DeleteList(string IDlist) {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("delete from VipTcSub ");
            stringBuilder.Append(" where ID in (" + IDlist + ")  ");
            int rowsAffected = DbHelperSQL.ExecuteSql(stringBuilder.ToString());
            if (rowsAffected > 0) {
                return true;
            }
            else {
                return false;
            }
        }

        /// <summary>
        /// Returns a filled model for the ID, or null when no row matches.
        /// </summary>
        public MRMFMDL.VipTcSub GetModel(int ID) {

            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("select ID, VipCode, PackageNum, ItemsCode, ItemsName, Times, ValidTime, ItemsNote  ");
            stringBuilder.Append("  from VipTcSub ");
            stringBuilder.Append(" where ID=" + ID + "");

            MRMFMDL.VipTcSub model = new MRMFMDL.VipTcSub();
            DataSet ds = DbHelperSQL.Query(stringBuilder.ToString());

            // Only the first returned row is read.
            if (ds.Tables[0].Rows.Count > 0) {
                // Values are read through ToString, where DBNull gives "". That is why numeric and
                // date columns are parsed only when non-empty; otherwise those properties keep the
                // new model's defaults.
                if (ds.Tables[0].Rows[0]["ID"].ToString() != "") {
                    model.ID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
                // A NULL string column comes back as "" rather than null, so passing this model to
                // Update writes '' into that column, not NULL.
                model.VipCode = ds.Tables[0].Rows[0]["VipCode"].ToString();
                if (ds.Tables[0].Rows[0]["PackageNum"].ToString() != "") {
                    model.PackageNum = int.Parse(ds.Tables[0].Rows[0]["PackageNum"].ToString());
                }
                model.ItemsCode = ds.Tables[0].Rows[0]["ItemsCode"].ToString();
                model.ItemsName = ds.Tables[0].Rows[0]["ItemsName"].ToString();
                if (ds.Tables[0].Rows[0]["Times"].ToString() != "") {
                    model.Times = int.Parse(ds.Tables[0].Rows[0]["Times"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ValidTime"].ToString() != "") {
                    model.ValidTime = DateTime.Parse(ds.Tables[0].Rows[0]["ValidTime"].ToString());
                }
                model.ItemsNote = ds.Tables[0].Rows[0]["ItemsNote"].ToString();


                return model;
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Loads every row of the table using the same column mapping as GetModel. When the table
        /// is empty it returns null, not an empty list, so callers must check for null before
        /// iterating.
        /// </summary>
        public List<MRMFMDL.VipTcSub> GetModels4DataBack() {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("select ID, VipCode, PackageNum, ItemsCode, ItemsName, Times, ValidTime, ItemsNote  ");
            stringBuilder.Append("  from VipTcSub ");
            DataSet ds = DbHelperSQL.Query(stringBuilder.ToString());
            List<MRMFMDL.VipTcSub> listModel = new List<MRMFMDL.VipTcSub>();
            if (ds.Tables[0].Rows.Count > 0) {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++) {
                    MRMFMDL.VipTcSub model = new MRMFMDL.VipTcSub();

                    if (ds.Tables[0].Rows[i]["ID"].ToString() != "") {
                        model.ID = int.Parse(ds.Tables[0].Rows[i]["ID"].ToString());
                    }
                    model.VipCode = ds.Tables[0].Rows[i]["VipCode"].ToString();
                    if (ds.Tables[0].Rows[i]["PackageNum"].ToString() != "") {
                        model.PackageNum = int.Parse(ds.Tables[0].Rows[i]["PackageNum"].ToString());
                    }
                    model.ItemsCode = ds.Tables[0].Rows[i]["ItemsCode"].ToString();
                    model.ItemsName = ds.Tables[0].Rows[i]["ItemsName"].ToString();
                    if (ds.Tables[0].Rows[i]["Times"].ToString() != "") {
                        model.Times = int.Parse(ds.Tables[0].Rows[i]["Times"].ToString());
                    }
                    if (ds.Tables[0].Rows[i]["ValidTime"].ToString() != "") {
                        model.ValidTime = DateTime.Parse(ds.Tables[0].Rows[i]["ValidTime"].ToString());
                    }
                    model.ItemsNote = ds.Tables[0].Rows[i]["ItemsNote"].ToString();
                    listModel.Add(model);
                }
                return listModel;
            }
            else {
                return null;
            }
        }
        /// <summary>
        /// Same mapping as GetModels4DataBack, limited to rows whose VipCode equals the escaped
        /// argument. A null argument concatenates as empty text and filters on VipCode=''.
        /// </summary>
        public List<MRMFMDL.VipTcSub> GetModels4DataBack2(string VipCode) {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("select ID, VipCode, PackageNum, ItemsCode, ItemsName, Times, ValidTime, ItemsNote  ");
            stringBuilder.Append("  from VipTcSub where  VipCode='" + EscapeSql(VipCode) + "'");
            DataSet ds = DbHelperSQL.Query(stringBuilder.ToString());
            List<MRMFMDL.VipTcSub> listModel = new List<MRMFMDL.VipTcSub>();
            if (ds.Tables[0].Rows.Count > 0) {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++) {
                    MRMFMDL.VipTcSub model = new MRMFMDL.VipTcSub();
                    if (ds.Tables[0].Rows[i]["ID"].ToString() != "") {
                        model.ID = int.Parse(ds.Tables[0].Rows[i]["ID"].ToString());
                    }
                    model.VipCode = ds.Tables[0].Rows[i]["VipCode"].ToString();
                    if (ds.Tables[0].Rows[i]["PackageNum"].ToString() != "") {
                        model.PackageNum = int.Parse(ds.Tables[0].Rows[i]["PackageNum"].ToString());
                    }
                    model.ItemsCode = ds.Tables[0].Rows[i]["ItemsCode"].ToString();
                    model.ItemsName = ds.Tables[0].Rows[i]["ItemsName"].ToString();
                    if (ds.Tables[0].Rows[i]["Times"].ToString() != "") {
                        model.Times = int.Parse(ds.Tables[0].Rows[i]["Times"].ToString());
                    }
                    if (ds.Tables[0].Rows[i]["ValidTime"].ToString() != "") {
                        model.ValidTime = DateTime.Parse(ds.Tables[0].Rows[i]["ValidTime"].ToString());
                    }
                    model.ItemsNote = ds.Tables[0].Rows[i]["ItemsNote"].ToString();
                    listModel.Add(model);
                }
                return listModel;
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// strWhere is appended after "where" exactly as given unless it is blank or whitespace. It
        /// must not be null, because Trim is called on it.
        /// </summary>
        public DataSet GetList(string strWhere) {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("select * ");
            stringBuilder.Append(" FROM VipTcSub ");
            if (strWhere.Trim() != "") {
                stringBuilder.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(stringBuilder.ToString());
        }
        /// <summary>
        /// Same as GetList(string), but the FROM source is the viewName text, inserted unchanged.
        /// </summary>
        public DataSet GetListByView(string viewName, string strWhere) {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("select * ");
            stringBuilder.Append(" FROM " + viewName + " ");
            if (strWhere.Trim() != "") {
                stringBuilder.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(stringBuilder.ToString());
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder) {
            // A Top of 0 or less leaves out the TOP clause, and an empty filedOrder leaves out
            // ordering. Top 10, "Times>0" and "ID desc" give "select  top 10 *  FROM VipTcSub
            // where Times>0 order by ID desc".
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("select ");
            if (Top > 0) {
                stringBuilder.Append(" top " + Top);
            }
            stringBuilder.Append(" * ");
            stringBuilder.Append(" FROM VipTcSub ");
            if (strWhere.Trim() != "") {
                stringBuilder.Append(" where " + strWhere);
            }
            if (filedOrder != "") {
                stringBuilder.Append(" order by " + filedOrder);
            }
            return DbHelperSQL.Query(stringBuilder.ToString());
        }

        /// <summary>
        /// Reads from PackageCard, not VipTcSub. DISTINCT applies to the whole id, cardname pair;
        /// the parentheses around id do not narrow it to that column.
        /// </summary>
        public DataSet GetTaoCanList() {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("select distinct(id),cardname from PackageCard");
            return DbHelperSQL.Query(stringBuilder.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="fileOrder">排序条件</param>
        /// <returns>DataSet</returns>
        public DataSet GetList(string tableName, string strWhere, string fileOrder) {
            // Same clause rules as the Top overload but for any table name and without TOP: a
            // blank strWhere and an empty fileOrder omit their clauses.
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("select * from "+tableName+" ");
            if (strWhere.Trim() != "") {
                stringBuilder.Append(" where " + strWhere);
            }
            if (fileOrder!="") {
                stringBuilder.Append(" order by "+fileOrder);
            }
            return DbHelperSQL.Query(stringBuilder.ToString());
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="sql">待执行的sql</param>
        /// <returns>DataTable</returns>
        public DataTable GetSingle(string sql) {
            // Runs the given SQL unchanged and returns only the first table of the resulting
            // DataSet; any further result sets are discarded.
            return DbHelperSQL.Query(sql).Tables[0];
        }

        /// <summary>
        /// 执行一条sql语句
        /// </summary>
        /// <param name="sql">待执行的sql</param>
        /// <returns>int</returns>
        public int UpdateBySql(string sql) {
            // Sends the statement to ExecuteSql without adding any text and returns its result as
            // is.
            return DbHelperSQL.ExecuteSql(sql);
        }
    }
}
