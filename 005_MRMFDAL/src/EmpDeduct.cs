/*
 * Reads and writes the EmpDeduct table, whose rows carry an EmpCode plus several amount, text and
 * date columns, by building SQL text and running it through DbHelperSQL. Add and Update copy an
 * MRMFMDL.EmpDeduct into column values, and the two GetModel overloads turn a row back into a
 * model. GetModel(DataRow) needs the wider column set that GetList(string) selects. UpdateTCXX and
 * UpdateXFTC rewrite stored totals in place, UpdateIdState sets State on a batch of rows, and
 * GetListEmpName joins each row to EmpInfo by EmpCode. Caller-supplied filter, order and ID-list
 * text goes into the SQL unchanged, and the class keeps no state between calls.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using MRMFDB;

namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:EmpDeduct
    /// </summary>
    public class EmpDeduct
    {
        public EmpDeduct()
        { }
        #region  BasicMethod

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SafeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from EmpDeduct");
            // Nothing follows 1=1, so the count covers the whole table rather than one record.
            strSql.Append(" where 1=1 ");

            return DbHelperSQL.Exists(strSql.ToString());
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.EmpDeduct model)
        {
            // Column names and values are gathered in two builders appended in step. A null
            // property leaves its column out of the statement.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            if (model.EmpCode != null)
            {
                strSql1.Append("EmpCode,");
                strSql2.Append("'" + SafeSql(model.EmpCode) + "',");
            }
            if (model.DeductCode != null)
            {
                strSql1.Append("DeductCode,");
                strSql2.Append("'" + SafeSql(model.DeductCode) + "',");
            }
            if (model.CardDeduct != null)
            {
                strSql1.Append("CardDeduct,");
                // CardDeduct, SaleDeduct and ElseDeduct are strings on the model, so they are
                // escaped and quoted. BCDeductMoney and XfDeductMoney are written as bare numbers.
                strSql2.Append("'" + SafeSql(model.CardDeduct) + "',");
            }
            if (model.BCDeductMoney != null)
            {
                strSql1.Append("BCDeductMoney,");
                strSql2.Append("" + model.BCDeductMoney + ",");
            }
            if (model.SaleDeduct != null)
            {
                strSql1.Append("SaleDeduct,");
                strSql2.Append("'" + SafeSql(model.SaleDeduct) + "',");
            }
            if (model.XfDeductMoney != null)
            {
                strSql1.Append("XfDeductMoney,");
                strSql2.Append("" + model.XfDeductMoney + ",");
            }
            if (model.ElseDeduct != null)
            {
                strSql1.Append("ElseDeduct,");
                strSql2.Append("'" + SafeSql(model.ElseDeduct) + "',");
            }
            if (model.TotalDeduct != null)
            {
                strSql1.Append("TotalDeduct,");
                // TotalDeduct is wrapped in quotes without SafeSql, as are CreateTime and
                // ChongZhiMoney below.
                strSql2.Append("'" + model.TotalDeduct + "',");
            }
            if (model.DeductNote != null)
            {
                strSql1.Append("DeductNote,");
                strSql2.Append("'" + SafeSql(model.DeductNote) + "',");
            }
            if (model.CreateID != null)
            {
                strSql1.Append("CreateID,");
                strSql2.Append("'" + SafeSql(model.CreateID) + "',");
            }
            if (model.CreateName != null)
            {
                strSql1.Append("CreateName,");
                strSql2.Append("'" + SafeSql(model.CreateName) + "',");
            }
            if (model.CreateTime != null)
            {
                strSql1.Append("CreateTime,");
                strSql2.Append("'" + model.CreateTime + "',");
            }
            if (model.ChongZhiTiCheng != null)
            {
                strSql1.Append("ChongZhiTiCheng,");
                strSql2.Append("'" + SafeSql(model.ChongZhiTiCheng) + "',");
            }
            if (model.ChongZhiMoney != null)
            {
                strSql1.Append("ChongZhiMoney,");
                strSql2.Append("'" + model.ChongZhiMoney + "',");
            }
            if (model.Remark != null)
            {
                strSql1.Append("Remark,");
                strSql2.Append("'" + SafeSql(model.Remark) + "',");
            }
            if (model.Shuoming != null)
            {
                strSql1.Append("Shuoming,");
                strSql2.Append("'" + SafeSql(model.Shuoming) + "',");
            }
            if (model.BillTime != null)
            {
                strSql1.Append("BillTime,");
                // BillTime is a string on the model, so it is escaped and quoted like other text.
                strSql2.Append("'" + SafeSql(model.BillTime) + "',");
            }
            if (model.State != null)
            {
                strSql1.Append("State,");
                strSql2.Append("'" + SafeSql(model.State) + "',");
            }
            strSql.Append("insert into EmpDeduct(");
            // Every column here is optional, so at least one property must be non-null. If all are
            // null, both builders stay empty and Remove(Length - 1) throws
            // ArgumentOutOfRangeException.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");

            // Returns the integer that DbHelperSQL.ExecuteSql reports for the insert.
            return DbHelperSQL.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 更新发放+表状态
        /// </summary>
        public bool UpdateIdState(string Ids)
        {
            // Ids goes inside IN (...) exactly as given, so it must be a comma-separated list such
            // as 4,8. Every listed row receives the same fixed State text.
            string strSql = "Update EmpDeduct set State ='已上传' where ID in (" + Ids + ")";
            
            int rows = DbHelperSQL.ExecuteSql(strSql);
            // Returns true when at least one row was changed.
            if (rows > 0) { return true; }
            else { return false; }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from EmpDeduct ");
            // ID is an int, so only a number can reach the where clause.
            strSql.Append(" where ID=" + ID + "");
            int rows = DbHelperSQL.ExecuteSql(strSql.ToString());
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
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from EmpDeduct ");
            // IDlist is placed between the parentheses exactly as given, so it must already be a
            // comma-separated list such as 3,7,9. An empty string leaves "in ()".
            strSql.Append(" where ID in (" + IDlist + ")  ");
            int rows = DbHelperSQL.ExecuteSql(strSql.ToString());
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
        /// 更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.EmpDeduct model)
        {
            // Unlike Add, this writes every column, including UpdateID, UpdateName and UpdateTime,
            // and sets NULL for each null property. A partly filled model therefore clears the
            // columns it leaves empty.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update EmpDeduct set ");
            if (model.DeductCode != null)
            {
                strSql.Append("DeductCode='" + SafeSql(model.DeductCode) + "',");
            }
            else
            {
                strSql.Append("DeductCode= null ,");
            }
            if (model.EmpCode != null)
            {
                strSql.Append("EmpCode='" + SafeSql(model.EmpCode) + "',");
            }
            else
            {
                strSql.Append("EmpCode= null ,");
            }
            if (model.CardDeduct != null)
            {
                strSql.Append("CardDeduct='" + SafeSql(model.CardDeduct) + "',");
            }
            else
            {
                strSql.Append("CardDeduct= null ,");
            }
            if (model.DeductNote != null)
            {
                strSql.Append("DeductNote='" + SafeSql(model.DeductNote) + "',");
            }
            else
            {
                strSql.Append("DeductNote= null ,");
            }
            if (model.BCDeductMoney != null)
            {
                strSql.Append("BCDeductMoney=" + model.BCDeductMoney + ",");
            }
            else
            {
                strSql.Append("BCDeductMoney= null ,");
            }
            if (model.ElseDeduct != null)
            {
                strSql.Append("ElseDeduct='" + SafeSql(model.ElseDeduct) + "',");
            }
            else
            {
                strSql.Append("ElseDeduct= null ,");
            }
            if (model.SaleDeduct != null)
            {
                strSql.Append("SaleDeduct='" + SafeSql(model.SaleDeduct) + "',");
            }
            else
            {
                strSql.Append("SaleDeduct= null ,");
            }
            if (model.XfDeductMoney != null)
            {
                strSql.Append("XfDeductMoney=" + model.XfDeductMoney + ",");
            }
            else
            {
                strSql.Append("XfDeductMoney= null ,");
            }
            if (model.TotalDeduct != null)
            {
                // TotalDeduct goes in bare here, while ChongZhiMoney below is quoted.
                strSql.Append("TotalDeduct=" + model.TotalDeduct + ",");
            }
            else
            {
                strSql.Append("TotalDeduct= null ,");
            }
            if (model.CreateID != null)
            {
                strSql.Append("CreateID='" + SafeSql(model.CreateID) + "',");
            }
            else
            {
                strSql.Append("CreateID= null ,");
            }
            if (model.CreateName != null)
            {
                strSql.Append("CreateName='" + SafeSql(model.CreateName) + "',");
            }
            else
            {
                strSql.Append("CreateName= null ,");
            }
            if (model.CreateTime != null)
            {
                strSql.Append("CreateTime='" + model.CreateTime + "',");
            }
            else
            {
                strSql.Append("CreateTime= null ,");
            }
            if (model.UpdateID != null)
            {
                strSql.Append("UpdateID='" + SafeSql(model.UpdateID) + "',");
            }
            else
            {
                strSql.Append("UpdateID= null ,");
            }
            if (model.UpdateName != null)
            {
                strSql.Append("UpdateName='" + SafeSql(model.UpdateName) + "',");
            }
            else
            {
                strSql.Append("UpdateName= null ,");
            }
            if (model.UpdateTime != null)
            {
                strSql.Append("UpdateTime='" + model.UpdateTime + "',");
            }
            else
            {
                strSql.Append("UpdateTime= null ,");
            }
            if (model.ChongZhiTiCheng != null)
            {
                strSql.Append("ChongZhiTiCheng='" + SafeSql(model.ChongZhiTiCheng) + "',");
            }
            else
            {
                strSql.Append("ChongZhiTiCheng= null ,");
            }
            if (model.ChongZhiMoney != null)
            {
                strSql.Append("ChongZhiMoney='" + model.ChongZhiMoney + "',");
            }
            else
            {
                strSql.Append("ChongZhiMoney= null ,");
            }
            if (model.State != null)
            {
                strSql.Append("State='" + SafeSql(model.State) + "',");
            }
            else
            {
                strSql.Append("State= null ,");
            }
            if (model.Shuoming != null)
            {
                strSql.Append("Shuoming='" + SafeSql(model.Shuoming) + "',");
            }
            else
            {
                strSql.Append("Shuoming= null ,");
            }
            if (model.Remark != null)
            {
                strSql.Append("Remark='" + SafeSql(model.Remark) + "',");
            }
            else
            {
                strSql.Append("Remark= null ,");
            }
            if (model.BillTime != null)
            {
                strSql.Append("BillTime='" + SafeSql(model.BillTime) + "',");
            }
            else
            {
                strSql.Append("BillTime= null ,");
            }
            // BillTime is appended last, so the comma after its value, or after "null ", is the
            // last comma in the text. Removing it leaves the list ready for the where clause, and
            // commas inside earlier values are never reached.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            strSql.Append(" where ID=" + model.ID + "");
            int rows = DbHelperSQL.ExecuteSql(strSql.ToString());
            // Returns true when ExecuteSql reports at least one changed row, and false when no row
            // has the model's ID.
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
        public MRMFMDL.EmpDeduct GetModel(int ID)
        {

            // The explicit column list leaves out UpdateID, UpdateName and UpdateTime, so a model
            // from this overload keeps their defaults.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  ");
            strSql.Append(" ID,DeductCode,EmpCode,TotalDeduct,CardDeduct,DeductNote,BCDeductMoney,XfDeductMoney,saleDeduct,ElseDeduct,CreateID,CreateName,CreateTime,ChongZhiTiCheng,ChongZhiMoney,Shuoming, Remark, BillTime, State ");
            strSql.Append(" from EmpDeduct ");
            strSql.Append(" where ID=" + ID + "");
            MRMFMDL.EmpDeduct model = new MRMFMDL.EmpDeduct();
            DataSet ds = DbHelperSQL.Query(strSql.ToString());
            if (ds.Tables[0].Rows.Count > 0)
            {

                // NULL columns read as empty strings. Numeric and date fields are parsed only when
                // non-empty, and text fields receive "" for NULL.
                if (ds.Tables[0].Rows[0]["ID"].ToString() != "")
                {
                    model.ID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
                model.DeductCode = ds.Tables[0].Rows[0]["DeductCode"].ToString();
                model.EmpCode = ds.Tables[0].Rows[0]["EmpCode"].ToString();
                model.CardDeduct = ds.Tables[0].Rows[0]["CardDeduct"].ToString();
                model.DeductNote = ds.Tables[0].Rows[0]["DeductNote"].ToString();
                model.ChongZhiTiCheng = ds.Tables[0].Rows[0]["ChongZhiTiCheng"].ToString();
                if (ds.Tables[0].Rows[0]["ChongZhiMoney"].ToString() != "")
                {
                    model.ChongZhiMoney = decimal.Parse(ds.Tables[0].Rows[0]["ChongZhiMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BCDeductMoney"].ToString() != "")
                {
                    model.BCDeductMoney = decimal.Parse(ds.Tables[0].Rows[0]["BCDeductMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TotalDeduct"].ToString() != "")
                {
                    model.TotalDeduct = decimal.Parse(ds.Tables[0].Rows[0]["TotalDeduct"].ToString());
                }
                // The query selects saleDeduct but this reads SaleDeduct. DataRow column lookup
                // ignores case when the name is unambiguous, so both refer to the same column.
                model.SaleDeduct = ds.Tables[0].Rows[0]["SaleDeduct"].ToString();
                if (ds.Tables[0].Rows[0]["XfDeductMoney"].ToString() != "")
                {
                    model.XfDeductMoney = decimal.Parse(ds.Tables[0].Rows[0]["XfDeductMoney"].ToString());
                }
                model.ElseDeduct = ds.Tables[0].Rows[0]["ElseDeduct"].ToString();
                model.CreateID = ds.Tables[0].Rows[0]["CreateID"].ToString();
                model.CreateName = ds.Tables[0].Rows[0]["CreateName"].ToString();
                if (ds.Tables[0].Rows[0]["CreateTime"].ToString() != "")
                {
                    model.CreateTime = DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
                }
                model.BillTime = ds.Tables[0].Rows[0]["BillTime"].ToString();
                model.Remark = ds.Tables[0].Rows[0]["Remark"].ToString();
                model.Shuoming = ds.Tables[0].Rows[0]["Shuoming"].ToString();
                model.State = ds.Tables[0].Rows[0]["State"].ToString();
                return model;
            }
            else
            {
                // No row matched the ID, so the caller gets null instead of an empty model.
                return null;
            }
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.EmpDeduct GetModel(DataRow dr)
        {
            // Maps an already fetched row without running a query. The row must contain UpdateName
            // and UpdateTime, as GetList(string) provides, because indexing a missing column
            // throws ArgumentException. Rows from GetList(int, string, string) lack those columns.
            MRMFMDL.EmpDeduct model = new MRMFMDL.EmpDeduct();
            if (dr["ID"].ToString() != "")
            {
                model.ID = int.Parse(dr["ID"].ToString());
            }
            model.DeductCode = dr["DeductCode"].ToString();
            model.EmpCode = dr["EmpCode"].ToString();
            model.CardDeduct = dr["CardDeduct"].ToString();
            model.DeductNote = dr["DeductNote"].ToString();
            model.ChongZhiTiCheng = dr["ChongZhiTiCheng"].ToString();
            if (dr["ChongZhiMoney"].ToString() != "")
            {
                model.ChongZhiMoney = decimal.Parse(dr["ChongZhiMoney"].ToString());
            }
            if (dr["BCDeductMoney"].ToString() != "")
            {
                model.BCDeductMoney = decimal.Parse(dr["BCDeductMoney"].ToString());
            }
            if (dr["TotalDeduct"].ToString() != "")
            {
                model.TotalDeduct = decimal.Parse(dr["TotalDeduct"].ToString());
            }
            model.SaleDeduct = dr["SaleDeduct"].ToString();
            if (dr["XfDeductMoney"].ToString() != "")
            {
                model.XfDeductMoney = decimal.Parse(dr["XfDeductMoney"].ToString());
            }
            model.ElseDeduct = dr["ElseDeduct"].ToString();
            model.CreateID = dr["CreateID"].ToString();
            model.CreateName = dr["CreateName"].ToString();
            if (dr["CreateTime"].ToString() != "")
            {
                model.CreateTime = DateTime.Parse(dr["CreateTime"].ToString());
            }
            model.BillTime = dr["BillTime"].ToString();
            model.Remark = dr["Remark"].ToString();
            model.Shuoming = dr["Shuoming"].ToString();
            model.State = dr["State"].ToString();

            // The null test always passes for a present column, since the indexer gives DBNull.
            // The empty-string test is what skips NULLs, and UpdateID is not read at all.
            if (dr["UpdateName"] != null && dr["UpdateName"].ToString() != "")
            {
                model.UpdateName = dr["UpdateName"].ToString();
            }
            if (dr["UpdateTime"] != null && dr["UpdateTime"].ToString() != "")
            {
                model.UpdateTime = DateTime.Parse(dr["UpdateTime"].ToString());
            }
                return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // This column list adds UpdateName and UpdateTime to the set used by the other
            // queries, which is what GetModel(DataRow) reads.
            strSql.Append("select ID,DeductCode,EmpCode,TotalDeduct,CardDeduct,DeductNote,BCDeductMoney,XfDeductMoney,saleDeduct,ElseDeduct,CreateID,CreateName,CreateTime,ChongZhiTiCheng,ChongZhiMoney,Shuoming,UpdateName,UpdateTime, Remark, BillTime, State ");
            strSql.Append(" FROM EmpDeduct ");
            // strWhere is appended as raw SQL. A blank string returns every row, and null throws
            // NullReferenceException at Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 关联获得数据列表
        /// </summary>
        public DataSet GetListEmpName(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // The inner join keeps only rows whose EmpCode matches an EmpInfo row. CreateID and
            // CreateName come from EmpDeduct, but CreateTime comes from EmpInfo.
            strSql.Append("SELECT  EmpDeduct.ID, EmpInfo.EmpName, EmpInfo.EmpSpell, EmpInfo.EmpMobile, EmpInfo.BirthNote, EmpInfo.EmpBirth, EmpInfo.EmpAddress, EmpInfo.EmpLimits, EmpInfo.EmpPwd, EmpInfo.EmpNote, EmpDeduct.CreateID, EmpDeduct.CreateName,EmpInfo.CreateTime");
            strSql.Append(" FROM (EmpInfo INNER JOIN EmpDeduct ON EmpInfo.EmpCode = EmpDeduct.EmpCode)");
            // Both tables have EmpCode, so a filter on it needs a table prefix such as
            // EmpDeduct.EmpCode.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 更新消费提成
        /// </summary>
        public bool UpdateXFTC(decimal ztc, decimal xftc, string ID)
        {
            StringBuilder strSql = new StringBuilder();
            // Sets TotalDeduct to ztc and XfDeductMoney to xftc outright rather than adding to
            // them. For example, ztc 150 and xftc 50 store exactly 150 and 50.
            strSql.AppendFormat("Update EmpDeduct set TotalDeduct={0},XfDeductMoney={1}", ztc, xftc);
            // ID is a string inserted as is, so it must be a bare number.
            strSql.AppendFormat(" where ID={0}", ID);
            return DbHelperSQL.ExecuteSql(strSql.ToString()) > 0;
        }

        /// <summary>
        /// 更新提成信息：最近days天（days为1时只是今天）的提成记录，总提成重算为办卡提成+消费提成+充值提成
        /// （其它提成ElseDeduct不计入总提成，显示时另加）。可作为线程池的回调
        /// </summary>
        public void UpdateTCXX(object days)
        {
            // The object parameter lets this method serve as a WaitCallback. start is midnight
            // today moved back days - 1 days, so days 1 gives today and days 7 gives six days ago.
            // A null days converts to 0, which gives tomorrow and matches only rows dated after
            // today.
            DateTime start = DateTime.Today.AddDays(1 - Convert.ToInt32(days));
            // iif turns a NULL part into 0, so BCDeductMoney 20, XfDeductMoney NULL and
            // ChongZhiMoney 5 give TotalDeduct 25. ElseDeduct is not in the sum. start is bound to
            // the ? placeholder rather than spliced into the text, and the result of ExecuteSql is
            // discarded.
            DbHelperSQL.ExecuteSql("update EmpDeduct set TotalDeduct=iif(BCDeductMoney is null,0,BCDeductMoney)+iif(XfDeductMoney is null,0,XfDeductMoney)+iif(ChongZhiMoney is null,0,ChongZhiMoney) where CreateTime>=?", start);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // A Top of zero or less omits the top clause, so all matching rows are returned.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            // Same column set as GetModel(int), without the Update columns, so GetModel(DataRow)
            // cannot read these rows.
            strSql.Append(" ID,DeductCode,EmpCode,TotalDeduct,CardDeduct,DeductNote,BCDeductMoney,XfDeductMoney,saleDeduct,ElseDeduct,CreateID,CreateName,CreateTime,ChongZhiTiCheng,ChongZhiMoney,Shuoming, Remark, BillTime, State ");
            strSql.Append(" FROM EmpDeduct ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // filedOrder is always appended, so it must hold an order expression such as "ID
            // desc".
            strSql.Append(" order by " + filedOrder);
            return DbHelperSQL.Query(strSql.ToString());
        }



        /// <summary>
        /// 其它提成
        /// </summary>
        public DataSet GetForElseMoney(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Selects only the ElseDeduct column of the matching rows. Adding the values up is
            // left to the caller.
            strSql.Append("select ElseDeduct FROM EmpDeduct ");
            // A blank strWhere returns ElseDeduct for every row, and null throws
            // NullReferenceException at Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }

        #endregion  BasicMethod
    }
}
