/*
 * Maps rows of the ServeInfo table to and from MRMFMDL.ServeInfo objects by building SQL text and
 * handing it to DbHelperSQL. The insert, update, delete and lookup methods each build one
 * statement and run it through DbHelperSQL.ExecuteSql, DbHelperSQL.Query or DbHelperSQL.Exists.
 * The batch methods collect several statements and pass them together to
 * DbHelperSQL.ExecuteOleDbTran. Reads turn DBNull columns into empty strings for text properties
 * and leave nullable numeric and date properties unset. String values pass through SqlText before
 * they are placed inside quotes. The class keeps no state, so instances are interchangeable and
 * calls need no particular order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using MRMFDB;
using MRMFMDL;
using System.Collections.Generic;

namespace MRMFDAL
{

    /// <summary>
    ///ServeInfo  
    /// </summary>
    public class ServeInfo
    {
        /// <summary>
        /// Has no fields to set up; every method builds its SQL from its arguments alone.
        /// </summary>
        public ServeInfo()
        { }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted literal, for example
            // it's becomes it''s. A null input gives null back, and concatenating null into "'" +
            // ... + "'" yields '' in the statement.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists()
        {
            // The only condition is where 1=1, so this asks whether the table holds any row at
            // all, not whether a given record exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from ServeInfo");
            strSql.Append(" where 1=1 ");
            // The count query's result is turned into a bool by DbHelperSQL.Exists.
            return DbHelperSQL.Exists(strSql.ToString());
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.ServeInfo model)
        {
            // Builds the column list and the values list in parallel; each property that is not
            // null adds one column name and one value, both followed by a comma, so the two lists
            // stay the same length and order.
            StringBuilder strSql = new StringBuilder();
            StringBuilder filedSql = new StringBuilder();
            StringBuilder valueSql = new StringBuilder();
            // Null properties are left out of the insert entirely, so those columns get whatever
            // default or null the table defines rather than an explicit value.
            if (model.ServeSort != null)
            {
                filedSql.Append("ServeSort,");
                // Text values are quoted and passed through SqlText to double any embedded single
                // quotes.
                valueSql.Append("'" + SqlText(model.ServeSort) + "',");
            }
            if (model.ServeCode != null)
            {
                filedSql.Append("ServeCode,");
                valueSql.Append("'" + SqlText(model.ServeCode) + "',");
            }
            if (model.ServeSpell != null)
            {
                filedSql.Append("ServeSpell,");
                valueSql.Append("'" + SqlText(model.ServeSpell) + "',");
            }
            if (model.ServeName != null)
            {
                filedSql.Append("ServeName,");
                valueSql.Append("'" + SqlText(model.ServeName) + "',");
            }
            if (model.ServeNote != null)
            {
                filedSql.Append("ServeNote,");
                valueSql.Append("'" + SqlText(model.ServeNote) + "',");
            }
            if (model.CreateID != null)
            {
                filedSql.Append("CreateID,");
                valueSql.Append("'" + SqlText(model.CreateID) + "',");
            }
            if (model.ServePrice != null)
            {
                filedSql.Append("ServePrice,");
                // ServePrice and the three Deduct values are written without quotes, using the
                // value's own ToString() text.
                valueSql.Append(model.ServePrice.ToString() + ",");
            }

            if (model.SfDeduct != null)
            {
                filedSql.Append("SfDeduct,");
                valueSql.Append(model.SfDeduct.ToString() + ",");

            }
            if (model.ZlDeduct != null)
            {
                filedSql.Append("ZlDeduct,");
                valueSql.Append(model.ZlDeduct.ToString() + ",");

            }
            if (model.XzDeduct != null)
            {
                filedSql.Append("XzDeduct,");
                valueSql.Append(model.XzDeduct.ToString() + ",");

            }
            if (model.CreateName != null)
            {
                filedSql.Append("CreateName,");
                valueSql.Append("'" + SqlText(model.CreateName) + "',");
            }
            if (model.CreateTime != null)
            {
                filedSql.Append("CreateTime,");
                // CreateTime is written as its ToString() text inside quotes, so the server must
                // convert that text to a date.
                valueSql.Append("'" + model.CreateTime.ToString() + "',");
            }
            if (model.SfSelected != null)
            {
                filedSql.Append("SfSelected,");
                // The Selected, ZDeduct, ZSelected and Costing values are written inside quotes,
                // unlike ServePrice and the Deduct values above.
                valueSql.Append("'" + model.SfSelected.ToString() + "',");
            }
            if (model.ZlSelected != null)
            {
                filedSql.Append("ZlSelected,");
                valueSql.Append("'" + model.ZlSelected.ToString() + "',");
            }
            if (model.XzSelected != null)
            {
                filedSql.Append("XzSelected,");
                valueSql.Append("'" + model.XzSelected.ToString() + "',");
            }

            if (model.SfZDeduct != null)
            {
                filedSql.Append("SfZDeduct,");
                valueSql.Append("'" + model.SfZDeduct.ToString() + "',");
            }
            if (model.XzZDeduct != null)
            {
                filedSql.Append("XzZDeduct,");
                valueSql.Append("'" + model.XzZDeduct.ToString() + "',");
            }
            if (model.ZlZDeduct != null)
            {
                filedSql.Append("ZlZDeduct,");
                valueSql.Append("'" + model.ZlZDeduct.ToString() + "',");
            }
            if (model.SfZSelected != null)
            {
                filedSql.Append("SfZSelected,");
                valueSql.Append("'" + model.SfZSelected.ToString() + "',");
            }
            if (model.XzZSelected != null)
            {
                filedSql.Append("XzZSelected,");
                valueSql.Append("'" + model.XzZSelected.ToString() + "',");
            }
            if (model.ZlZSelected != null)
            {
                filedSql.Append("ZlZSelected,");
                valueSql.Append("'" + model.ZlZSelected.ToString() + "',");
            }
            if (model.Costing != null)
            {
                filedSql.Append("Costing,");
                valueSql.Append("'" + model.Costing.ToString() + "',");
            }

            strSql.Append("insert into ServeInfo(");
            // Removes the trailing comma left by the last appended column. If every property is
            // null, filedSql is empty, Remove(-1) throws ArgumentOutOfRangeException and no SQL is
            // sent.
            strSql.Append(filedSql.ToString().Remove(filedSql.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(valueSql.ToString().Remove(valueSql.Length - 1));
            strSql.Append(")");
            // Returns the value DbHelperSQL.ExecuteSql reports for the insert; the new row's ID is
            // not read back.
            return DbHelperSQL.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.ServeInfo model)
        {
            // The update treats columns in two ways. ServeSort, ServeCode and the six ZDeduct,
            // ZSelected and Costing columns are only set when the property is not null, so a null
            // leaves the stored value unchanged. Every other column is always written, and a null
            // property sets it to SQL null.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update ServeInfo set ");

            if (model.ServeSort != null)
            {
                strSql.Append("ServeSort='" + SqlText(model.ServeSort) + "',");
            }
            if (model.ServeCode != null)
            {
                strSql.Append("ServeCode='" + SqlText(model.ServeCode) + "',");
            }
            if (model.ServeName != null)
            {
                // A model filled by GetModel carries "" rather than null for empty text columns,
                // so saving it back writes '' instead of null into those columns.
                strSql.Append("ServeName='" + SqlText(model.ServeName) + "',");
            }
            else
            {
                // Because ServeName is always appended by one branch or the other, the statement
                // is sure to end with a trailing comma before the where clause.
                strSql.Append("ServeName= null ,");
            }
            if (model.ServeNote != null)
            {
                strSql.Append("ServeNote='" + SqlText(model.ServeNote) + "',");
            }
            else
            {
                strSql.Append("ServeNote= null ,");
            }
            if (model.ServePrice != null)
            {
                // Numeric values are unquoted here, as in Add.
                strSql.Append("ServePrice=" + model.ServePrice.ToString() + ",");
            }
            else
            {
                strSql.Append("ServePrice= null ,");
            }
            if (model.SfDeduct != null)
            {
                strSql.Append("SfDeduct=" + model.SfDeduct.ToString() + ",");
            }
            else
            {
                strSql.Append("SfDeduct= null ,");
            }
            if (model.ZlDeduct != null)
            {
                strSql.Append("ZlDeduct=" + model.ZlDeduct.ToString() + ",");
            }
            else
            {
                strSql.Append("ZlDeduct= null ,");
            }
            if (model.XzDeduct != null)
            {
                strSql.Append("XzDeduct=" + model.XzDeduct.ToString() + ",");
            }
            else
            {
                strSql.Append("XzDeduct= null ,");
            }
            if (model.ServeSpell != null)
            {
                strSql.Append("ServeSpell='" + SqlText(model.ServeSpell) + "',");
            }
            else
            {
                strSql.Append("ServeSpell= null ,");
            }
            if (model.CreateID != null)
            {
                strSql.Append("CreateID='" + SqlText(model.CreateID) + "',");
            }
            else
            {
                strSql.Append("CreateID= null ,");
            }
            if (model.CreateName != null)
            {
                strSql.Append("CreateName='" + SqlText(model.CreateName) + "',");
            }
            else
            {
                strSql.Append("CreateName= null ,");
            }
            if (model.CreateTime != null)
            {
                // CreateTime is always written, so a model whose CreateTime is null clears the
                // stored time.
                strSql.Append("CreateTime='" + model.CreateTime.ToString() + "',");
            }
            else
            {
                strSql.Append("CreateTime= null ,");
            }
            if (model.SfSelected != null)
            {
                strSql.Append("SfSelected='" + model.SfSelected.ToString() + "',");
            }
            else
            {
                strSql.Append("SfSelected= null ,");
            }
            if (model.ZlSelected != null)
            {
                strSql.Append("ZlSelected='" + model.ZlSelected.ToString() + "',");
            }
            else
            {
                strSql.Append("ZlSelected= null ,");
            }
            if (model.XzSelected != null)
            {
                strSql.Append("XzSelected='" + model.XzSelected.ToString() + "',");
            }
            else
            {
                strSql.Append("XzSelected= null ,");
            }

            // From here on each column is skipped when its property is null, so these columns keep
            // their current values in that case.
            if (model.SfZDeduct != null)
            {
                strSql.Append("SfZDeduct='" + model.SfZDeduct.ToString() + "',");
            }

            if (model.XzZDeduct != null)
            {
                strSql.Append("XzZDeduct='" + model.XzZDeduct.ToString() + "',");

            }
            if (model.ZlZDeduct != null)
            {
                strSql.Append("ZlZDeduct='" + model.ZlZDeduct.ToString() + "',");

            }
            if (model.SfZSelected != null)
            {
                strSql.Append("SfZSelected='" + model.SfZSelected.ToString() + "',");
            }
            if (model.XzZSelected != null)
            {
                strSql.Append("XzZSelected='" +
                              model.XzZSelected.ToString() + "',");
            }
            if (model.ZlZSelected != null)
            {
                strSql.Append("ZlZSelected='" +
                              model.ZlZSelected.ToString() + "',");
            }
            if (model.Costing != null)
            {
                strSql.Append("Costing='" +
                              model.Costing.ToString() + "',");
            }

            // Every appended assignment ends with a comma, so the last comma in the text is always
            // the trailing separator. Removing it leaves a valid set list even when values
            // themselves contain commas.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // Targets one row by model.ID; the model must carry the ID of an existing row, or no
            // row changes.
            strSql.Append(" where ID=" + model.ID.ToString());
            int rows = DbHelperSQL.ExecuteSql(strSql.ToString());
            // Returns true only when at least one row was changed, so an ID with no matching row
            // gives false rather than an error.
            if (rows > 0)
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

            // Deletes by primary key; the int parameter is formatted straight into the where
            // clause.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from ServeInfo ");
            strSql.Append(" where ID=" + ID.ToString());
            int rows = DbHelperSQL.ExecuteSql(strSql.ToString());
            // False means no row had that ID.
            if (rows > 0)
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
            // Rebuilds the comma-separated ID list from parsed integers. For example "3, 7,,12"
            // splits into 3, 7 and 12 (the empty entry is dropped) and becomes "3,7,12".
            StringBuilder ids = new StringBuilder();
            // IDlist must not be null, because Split is called on it directly.
            foreach (string item in IDlist.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (ids.Length > 0)
                {
                    ids.Append(",");
                }
                // Each entry is trimmed and parsed as an int; a non-numeric entry such as "abc"
                // throws FormatException before any delete runs.
                ids.Append(int.Parse(item.Trim()).ToString());
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from ServeInfo ");
            // An input with no numbers leaves ids empty, giving "in ()", which SQL Server rejects
            // as a syntax error.
            strSql.Append(" where ID in (" + ids.ToString() + ")  ");
            int rows = DbHelperSQL.ExecuteSql(strSql.ToString());
            // True when at least one listed ID was deleted; IDs with no matching row are ignored.
            if (rows > 0)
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
        public MRMFMDL.ServeInfo GetModel(int ID)
        {

            // Loads one service by ID. The column list includes Costing and all ZDeduct and
            // ZSelected columns, which the mapping below reads by name.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(
                "select  top 1  ");
            strSql.Append(
                " ID,ServeSort,ServeCode,ServeName,ServeSpell,ZlDeduct,SfDeduct,XzDeduct,ServePrice,ServeNote,CreateID,CreateName,CreateTime,SfSelected,ZlSelected,XzSelected ,SfZDeduct,XzZDeduct,ZlZDeduct,SfZSelected,XzZSelected,ZlZSelected,Costing");
            strSql.Append(" from ServeInfo ");
            strSql.Append(" where ID=" + ID.ToString());
            MRMFMDL.ServeInfo model = new MRMFMDL.ServeInfo();
            // The query result's first table holds at most one row because of top 1.
            DataSet ds = DbHelperSQL.Query(strSql.ToString());
            // No matching row returns null rather than an empty model.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // DBNull.ToString() returns "", so this check skips NULL columns and leaves the
                // property at its default.
                if (ds.Tables[0].Rows[0]["ID"].ToString() != "")
                {
                    model.ID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
                // Text columns are copied with ToString() without a null check, so a NULL column
                // becomes "" on the model, never null.
                model.ServeSort = ds.Tables[0].Rows[0]["ServeSort"].ToString();
                model.ServeCode = ds.Tables[0].Rows[0]["ServeCode"].ToString();
                model.ServeSpell = ds.Tables[0].Rows[0]["ServeSpell"].ToString();
                model.ServeName = ds.Tables[0].Rows[0]["ServeName"].ToString();
                if (ds.Tables[0].Rows[0]["ServePrice"].ToString() != "")
                {
                    // Non-empty numeric text is parsed with decimal.Parse; a value that cannot be
                    // parsed as decimal throws FormatException.
                    model.ServePrice =
                        decimal.Parse(ds.Tables[0].Rows[0]["ServePrice"].
                                          ToString());
                }
                if (ds.Tables[0].Rows[0]["SfDeduct"].ToString() != "")
                {
                    model.SfDeduct =
                        decimal.Parse(ds.Tables[0].Rows[0]["SfDeduct"].ToString
                                          ());
                }
                if (ds.Tables[0].Rows[0]["ZlDeduct"].ToString() != "")
                {
                    model.ZlDeduct =
                        decimal.Parse(ds.Tables[0].Rows[0]["ZlDeduct"].ToString
                                          ());
                }
                if (ds.Tables[0].Rows[0]["XzDeduct"].ToString() != "")
                {
                    model.XzDeduct =
                        decimal.Parse(ds.Tables[0].Rows[0]["XzDeduct"].ToString
                                          ());
                }
                // ServeNote is read here, after the Deduct values; the order of these assignments
                // has no effect on the result.
                model.ServeNote = ds.Tables[0].Rows[0]["ServeNote"].ToString();

                if (ds.Tables[0].Rows[0]["SfSelected"].ToString() != "")
                {
                    model.SfSelected =
                        decimal.Parse(ds.Tables[0].Rows[0]["SfSelected"].
                                          ToString());
                }
                if (ds.Tables[0].Rows[0]["ZlSelected"].ToString() != "")
                {
                    model.ZlSelected =
                        decimal.Parse(ds.Tables[0].Rows[0]["ZlSelected"].ToString
                                          ());
                }
                if (ds.Tables[0].Rows[0]["XzSelected"].ToString() != "")
                {
                    model.XzSelected =
                        decimal.Parse(ds.Tables[0].Rows[0]["XzSelected"].ToString
                                          ());
                }

                // The ZDeduct, ZSelected and Costing columns follow the same rule: they are set
                // only when the column is not NULL.
                if (ds.Tables[0].Rows[0]["SfZDeduct"].ToString() != "")
                {
                    model.SfZDeduct =
                        decimal.Parse(ds.Tables[0].Rows[0]["SfZDeduct"].
                                          ToString());
                }
                if (ds.Tables[0].Rows[0]["XzZDeduct"].ToString() != "")
                {
                    model.XzZDeduct =
                        decimal.Parse(ds.Tables[0].Rows[0]["XzZDeduct"].ToString
                                          ());
                }
                if (ds.Tables[0].Rows[0]["ZlZDeduct"].ToString() != "")
                {
                    model.ZlZDeduct =
                        decimal.Parse(ds.Tables[0].Rows[0]["ZlZDeduct"].ToString
                                          ());
                }

                if (ds.Tables[0].Rows[0]["SfZSelected"].ToString() != "")
                {
                    model.SfZSelected =
                        decimal.Parse(ds.Tables[0].Rows[0]["SfZSelected"].
                                          ToString());
                }
                if (ds.Tables[0].Rows[0]["XzZSelected"].ToString() != "")
                {
                    model.XzZSelected =
                        decimal.Parse(ds.Tables[0].Rows[0]["XzZSelected"].ToString
                                          ());
                }
                if (ds.Tables[0].Rows[0]["ZlZSelected"].ToString() != "")
                {
                    model.ZlZSelected =
                        decimal.Parse(ds.Tables[0].Rows[0]["ZlZSelected"].ToString
                                          ());
                }

                if (ds.Tables[0].Rows[0]["Costing"].ToString() != "")
                {
                    model.Costing =
                        decimal.Parse(ds.Tables[0].Rows[0]["Costing"].ToString
                                          ());
                }
                model.CreateID = ds.Tables[0].Rows[0]["CreateID"].ToString();
                model.CreateName = ds.Tables[0].Rows[0]["CreateName"].ToString();
                if (ds.Tables[0].Rows[0]["CreateTime"].ToString() != "")
                {
                    // CreateTime goes through its string form and back via DateTime.Parse, so the
                    // text produced by ToString() must be readable by DateTime.Parse under the
                    // same culture.
                    model.CreateTime =
                        DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].
                                           ToString());
                }

                return model;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.ServeInfo GetModel(DataRow dr)
        {
            // Maps an already fetched row with the same rules as the query overloads. The row must
            // contain every column named here, including Costing, or the DataRow indexer throws
            // ArgumentException. Rows from GetList(string) fit; rows from the three-argument
            // GetList lack Costing.
            MRMFMDL.ServeInfo model = new MRMFMDL.ServeInfo();
            if (dr["ID"].ToString() != "")
            {
                // A NULL ID leaves model.ID at its default value.
                model.ID = int.Parse(dr["ID"].ToString());
            }
            model.ServeSort = dr["ServeSort"].ToString();
            model.ServeCode = dr["ServeCode"].ToString();
            model.ServeSpell = dr["ServeSpell"].ToString();
            model.ServeName = dr["ServeName"].ToString();
            // As in the other overloads, NULL text columns become "" rather than null.
            model.ServeNote = dr["ServeNote"].ToString();
            if (dr["ServePrice"].ToString() != "")
            {
                model.ServePrice = decimal.Parse(dr["ServePrice"].ToString());
            }
            if (dr["SfDeduct"].ToString() != "")
            {
                model.SfDeduct = decimal.Parse(dr["SfDeduct"].ToString());
            }
            if (dr["ZlDeduct"].ToString() != "")
            {
                model.ZlDeduct = decimal.Parse(dr["ZlDeduct"].ToString());
            }
            if (dr["XzDeduct"].ToString() != "")
            {
                model.XzDeduct = decimal.Parse(dr["XzDeduct"].ToString());
            }
            if (dr["SfSelected"].ToString() != "")
            {
                model.SfSelected = decimal.Parse(dr["SfSelected"].ToString());
            }
            if (dr["ZlSelected"].ToString() != "")
            {
                model.ZlSelected = decimal.Parse(dr["ZlSelected"].ToString());
            }
            if (dr["XzSelected"].ToString() != "")
            {
                model.XzSelected = decimal.Parse(dr["XzSelected"].ToString());
            }
            if (dr["SfZDeduct"].ToString() != "")
            {
                model.SfZDeduct = decimal.Parse(dr["SfZDeduct"].ToString());
            }
            if (dr["XzZDeduct"].ToString() != "")
            {
                model.XzZDeduct = decimal.Parse(dr["XzZDeduct"].ToString());
            }
            if (dr["ZlZDeduct"].ToString() != "")
            {
                model.ZlZDeduct = decimal.Parse(dr["ZlZDeduct"].ToString());
            }
            if (dr["SfZSelected"].ToString() != "")
            {
                model.SfZSelected = decimal.Parse(dr["SfZSelected"].ToString());
            }
            if (dr["XzZSelected"].ToString() != "")
            {
                model.XzZSelected = decimal.Parse(dr["XzZSelected"].ToString());
            }
            if (dr["ZlZSelected"].ToString() != "")
            {
                model.ZlZSelected = decimal.Parse(dr["ZlZSelected"].ToString());
            }
            if (dr["Costing"].ToString() != "")
            {
                model.Costing = decimal.Parse(dr["Costing"].ToString());
            }
            model.CreateID = dr["CreateID"].ToString();
            model.CreateName = dr["CreateName"].ToString();
            if (dr["CreateTime"].ToString() != "")
            {
                model.CreateTime = DateTime.Parse(dr["CreateTime"].ToString());
            }
            // Always returns a new model, never null, because the row is supplied by the caller.
            return model;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.ServeInfo GetModel(string code)
        {

            // Looks up a service by ServeCode instead of ID, using the same column list and
            // mapping as GetModel(int).
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  ");
            strSql.Append(
                " ID,ServeSort,ServeCode,ServeName,ServeSpell,ZlDeduct,SfDeduct,XzDeduct,ServePrice,ServeNote,CreateID,CreateName,CreateTime ,SfSelected,ZlSelected,XzSelected ,SfZDeduct,XzZDeduct,ZlZDeduct,SfZSelected,XzZSelected,ZlZSelected,Costing");
            strSql.Append(" from ServeInfo ");
            // The code is quoted through SqlText; a null code becomes '' and so matches rows whose
            // ServeCode is empty.
            strSql.Append(" where ServeCode='" + SqlText(code) + "'");
            MRMFMDL.ServeInfo model = new MRMFMDL.ServeInfo();
            // There is no order by, so if several rows share the code, top 1 returns whichever row
            // the server yields first.
            DataSet ds = DbHelperSQL.Query(strSql.ToString());
            // Returns null when no row has that code.
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["ID"].ToString() != "")
                {
                    model.ID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
                model.ServeSort = ds.Tables[0].Rows[0]["ServeSort"].ToString();
                model.ServeCode = ds.Tables[0].Rows[0]["ServeCode"].ToString();
                model.ServeSpell = ds.Tables[0].Rows[0]["ServeSpell"].ToString();
                model.ServeName = ds.Tables[0].Rows[0]["ServeName"].ToString();
                if (ds.Tables[0].Rows[0]["ServePrice"].ToString() != "")
                {
                    model.ServePrice =
                        decimal.Parse(ds.Tables[0].Rows[0]["ServePrice"].
                                          ToString());
                }
                if (ds.Tables[0].Rows[0]["SfDeduct"].ToString() != "")
                {
                    model.SfDeduct =
                        decimal.Parse(ds.Tables[0].Rows[0]["SfDeduct"].
                                          ToString());
                }
                if (ds.Tables[0].Rows[0]["ZlDeduct"].ToString() != "")
                {
                    model.ZlDeduct =
                        decimal.Parse(ds.Tables[0].Rows[0]["ZlDeduct"].ToString
                                          ());
                }
                if (ds.Tables[0].Rows[0]["XzDeduct"].ToString() != "")
                {
                    model.XzDeduct =
                        decimal.Parse(ds.Tables[0].Rows[0]["XzDeduct"].ToString
                                          ());
                }
                // Text columns again become "" for NULL, matching the int overload so callers see
                // the same shape from both lookups.
                model.ServeNote = ds.Tables[0].Rows[0]["ServeNote"].ToString();


                if (ds.Tables[0].Rows[0]["SfSelected"].ToString() != "")
                {
                    model.SfSelected =
                        decimal.Parse(ds.Tables[0].Rows[0]["SfSelected"].
                                          ToString());
                }
                if (ds.Tables[0].Rows[0]["ZlSelected"].ToString() != "")
                {
                    model.ZlSelected =
                        decimal.Parse(ds.Tables[0].Rows[0]["ZlSelected"].ToString
                                          ());
                }
                if (ds.Tables[0].Rows[0]["XzSelected"].ToString() != "")
                {
                    model.XzSelected =
                        decimal.Parse(ds.Tables[0].Rows[0]["XzSelected"].ToString
                                          ());
                }

                if (ds.Tables[0].Rows[0]["SfZDeduct"].ToString() != "")
                {
                    model.SfZDeduct =
                        decimal.Parse(ds.Tables[0].Rows[0]["SfZDeduct"].
                                          ToString());
                }
                if (ds.Tables[0].Rows[0]["XzZDeduct"].ToString() != "")
                {
                    model.XzZDeduct =
                        decimal.Parse(ds.Tables[0].Rows[0]["XzZDeduct"].ToString
                                          ());
                }
                if (ds.Tables[0].Rows[0]["ZlZDeduct"].ToString() != "")
                {
                    model.ZlZDeduct =
                        decimal.Parse(ds.Tables[0].Rows[0]["ZlZDeduct"].ToString
                                          ());
                }

                if (ds.Tables[0].Rows[0]["SfZSelected"].ToString() != "")
                {
                    model.SfZSelected =
                        decimal.Parse(ds.Tables[0].Rows[0]["SfZSelected"].
                                          ToString());
                }
                if (ds.Tables[0].Rows[0]["XzZSelected"].ToString() != "")
                {
                    model.XzZSelected =
                        decimal.Parse(ds.Tables[0].Rows[0]["XzZSelected"].ToString
                                          ());
                }
                if (ds.Tables[0].Rows[0]["ZlZSelected"].ToString() != "")
                {
                    model.ZlZSelected =
                        decimal.Parse(ds.Tables[0].Rows[0]["ZlZSelected"].ToString
                                          ());
                }

                // Costing is mapped here too, so the model matches what GetModel(int) returns.
                if (ds.Tables[0].Rows[0]["Costing"].ToString() != "")
                {
                    model.Costing =
                        decimal.Parse(ds.Tables[0].Rows[0]["Costing"].ToString
                                          ());
                }
                model.CreateID = ds.Tables[0].Rows[0]["CreateID"].ToString();
                model.CreateName = ds.Tables[0].Rows[0]["CreateName"].ToString();
                // A NULL CreateTime leaves the property unset rather than giving it a default
                // date.
                if (ds.Tables[0].Rows[0]["CreateTime"].ToString() != "")
                {
                    model.CreateTime =
                        DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].
                                           ToString());
                }

                // Only the first matching row is turned into a model; any others are ignored.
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
            // Returns every column this class maps, including Costing, so each row can be passed
            // to GetModel(DataRow).
            StringBuilder strSql = new StringBuilder();
            strSql.Append(
                "select ID,ServeSort,ServeCode,ServeName,ServeSpell,ZlDeduct,SfDeduct,XzDeduct,ServePrice,ServeNote,CreateID,CreateName,CreateTime ,SfSelected,ZlSelected,XzSelected ,SfZDeduct,XzZDeduct,ZlZDeduct,SfZSelected,XzZSelected,ZlZSelected,Costing");
            strSql.Append(" FROM ServeInfo ");
            // strWhere is required; Trim() on null throws NullReferenceException. An empty or
            // blank string returns the whole table.
            if (strWhere.Trim() != "")
            {
                // The condition text is appended as written, so callers pass SQL without the
                // leading where, for example "ServeSort='01'".
                strSql.Append("where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            // Builds a list with an optional row limit, filter and sort order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // Top of zero or less means no top clause, so every matching row is returned.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            // This column list has no Costing, so GetModel(DataRow) cannot map rows returned here.
            strSql.Append(
                " ID,ServeSort,ServeCode,ServeName,ServePrice,ServeSpell,ZlDeduct,SfDeduct,XzDeduct,ServeNote,CreateID,CreateName,CreateTime,SfSelected,ZlSelected,XzSelected  ,SfZDeduct,XzZDeduct,ZlZDeduct,SfZSelected,XzZSelected,ZlZSelected");
            strSql.Append(" FROM ServeInfo ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // An empty filedOrder leaves the rows unsorted; otherwise the text is appended after
            // order by as written, for example "ServeCode desc".
            if (filedOrder != "")
            {
                strSql.Append(" order by " + filedOrder);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetListByView(string strWhere)
        {
            // Returns every ServeInfo column plus SortName from the ServeSort table.
            StringBuilder strSql = new StringBuilder();
            // The inner join matches ServeInfo.serveSort to ServeSort.SortCode, so services whose
            // sort code has no row in ServeSort are left out of the result.
            strSql.Append(
                "select ServeInfo.*,SortName from ServeInfo inner join ServeSort  on ServeInfo.serveSort=ServeSort.SortCode");
            if (strWhere.Trim() != "")
            {
                // The filter is applied after the join, so it may refer to columns of either
                // table.
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }

        #region   扩展方法

        /// <summary>
        /// 根据服务编码修改,套餐子项对应的服务名称
        /// </summary>
        public bool UpdatePackageSubGoodsName(string serveName, string serveCode)
        {
            // Copies a new service name into two tables that store the name next to the service
            // code, so their rows keep showing the current name after a rename.
            List<string> strSql = new List<string>();
            // Sets ItemsName in PackageItems for every row whose ItemsCode equals the service
            // code; both values are quoted through SqlText.
            strSql.Add("update PackageItems set ItemsName='" + SqlText(serveName) +
                       "' where ItemsCode='" + SqlText(serveCode) + "'");
            // Makes the same change in VipTcSub.
            strSql.Add("update VipTcSub set ItemsName='" + SqlText(serveName) +
                       "' where ItemsCode='" + SqlText(serveCode) + "'");
            // Both statements go to ExecuteOleDbTran as one list. The method returns true when
            // that call returns a positive count, so false can also mean that neither table had a
            // matching ItemsCode.
            return DbHelperSQL.ExecuteOleDbTran(strSql) > 0;
        }

        #endregion

        /// <summary>
        /// 批量添加服务
        /// </summary>
        public bool PiliangAdd(List<MRMFMDL.ServeInfo> modals)
        {
            // Builds one insert statement per model, using the same column rules as Add, and runs
            // them all with one ExecuteOleDbTran call instead of one ExecuteSql call each.
            List<string> strSqlList = new List<string>();
            for (int i = 0; i < modals.Count; i++)
            {
                // Fresh builders for each model keep the column and value lists of one row from
                // running into the next.
                StringBuilder strSql = new StringBuilder();
                StringBuilder filedSql = new StringBuilder();
                StringBuilder valueSql = new StringBuilder();
                MRMFMDL.ServeInfo model = modals[i];
                // Null properties are left out of that model's insert, so different rows in the
                // batch can list different columns.
                if (model.ServeSort != null)
                {
                    filedSql.Append("ServeSort,");
                    valueSql.Append("'" + SqlText(model.ServeSort) + "',");
                }
                if (model.ServeCode != null)
                {
                    filedSql.Append("ServeCode,");
                    valueSql.Append("'" + SqlText(model.ServeCode) + "',");
                }
                if (model.ServeSpell != null)
                {
                    filedSql.Append("ServeSpell,");
                    valueSql.Append("'" + SqlText(model.ServeSpell) + "',");
                }
                if (model.ServeName != null)
                {
                    filedSql.Append("ServeName,");
                    valueSql.Append("'" + SqlText(model.ServeName) + "',");
                }
                if (model.ServeNote != null)
                {
                    filedSql.Append("ServeNote,");
                    valueSql.Append("'" + SqlText(model.ServeNote) + "',");
                }
                if (model.CreateID != null)
                {
                    filedSql.Append("CreateID,");
                    valueSql.Append("'" + SqlText(model.CreateID) + "',");
                }
                if (model.ServePrice != null)
                {
                    filedSql.Append("ServePrice,");
                    // ServePrice and the Deduct values are unquoted, as in Add.
                    valueSql.Append(model.ServePrice.ToString() + ",");
                }

                if (model.SfDeduct != null)
                {
                    filedSql.Append("SfDeduct,");
                    valueSql.Append(model.SfDeduct.ToString() + ",");

                }
                if (model.ZlDeduct != null)
                {
                    filedSql.Append("ZlDeduct,");
                    valueSql.Append(model.ZlDeduct.ToString() + ",");

                }
                if (model.XzDeduct != null)
                {
                    filedSql.Append("XzDeduct,");
                    valueSql.Append(model.XzDeduct.ToString() + ",");

                }
                if (model.CreateName != null)
                {
                    filedSql.Append("CreateName,");
                    valueSql.Append("'" + SqlText(model.CreateName) + "',");
                }
                if (model.CreateTime != null)
                {
                    filedSql.Append("CreateTime,");
                    // CreateTime is quoted ToString() text, as in Add.
                    valueSql.Append("'" + model.CreateTime.ToString() + "',");
                }
                if (model.SfSelected != null)
                {
                    filedSql.Append("SfSelected,");
                    // The Selected, ZDeduct, ZSelected and Costing values are quoted, as in Add.
                    valueSql.Append("'" + model.SfSelected.ToString() + "',");
                }
                if (model.ZlSelected != null)
                {
                    filedSql.Append("ZlSelected,");
                    valueSql.Append("'" + model.ZlSelected.ToString() + "',");
                }
                if (model.XzSelected != null)
                {
                    filedSql.Append("XzSelected,");
                    valueSql.Append("'" + model.XzSelected.ToString() + "',");
                }

                if (model.SfZDeduct != null)
                {
                    filedSql.Append("SfZDeduct,");
                    valueSql.Append("'" + model.SfZDeduct.ToString() + "',");
                }
                if (model.XzZDeduct != null)
                {
                    filedSql.Append("XzZDeduct,");
                    valueSql.Append("'" + model.XzZDeduct.ToString() + "',");
                }
                if (model.ZlZDeduct != null)
                {
                    filedSql.Append("ZlZDeduct,");
                    valueSql.Append("'" + model.ZlZDeduct.ToString() + "',");
                }
                if (model.SfZSelected != null)
                {
                    filedSql.Append("SfZSelected,");
                    valueSql.Append("'" + model.SfZSelected.ToString() + "',");
                }
                if (model.XzZSelected != null)
                {
                    filedSql.Append("XzZSelected,");
                    valueSql.Append("'" + model.XzZSelected.ToString() + "',");
                }
                if (model.ZlZSelected != null)
                {
                    filedSql.Append("ZlZSelected,");
                    valueSql.Append("'" + model.ZlZSelected.ToString() + "',");
                }
                if (model.Costing != null)
                {
                    filedSql.Append("Costing,");
                    valueSql.Append("'" + model.Costing.ToString() + "',");
                }

                strSql.Append("insert into ServeInfo(");
                // A model with every property null throws ArgumentOutOfRangeException here, before
                // any statement in the batch is sent.
                strSql.Append(filedSql.ToString().Remove(filedSql.Length - 1));
                strSql.Append(")");
                strSql.Append(" values (");
                strSql.Append(valueSql.ToString().Remove(valueSql.Length - 1));
                strSql.Append(")");
                // Statements are added in the same order as the models in the list.
                strSqlList.Add(strSql.ToString());

            }
            // An empty modals list passes an empty statement list; the method returns true only
            // when ExecuteOleDbTran returns a positive count.
            return DbHelperSQL.ExecuteOleDbTran(strSqlList) > 0;



        }
    }
}
