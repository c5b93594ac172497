namespace MRMFDB
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.IO;
    using System.Windows.Forms;
    using JetSqlite;

    /// <summary>
    /// 数据库访问类：MrmfDB.mdb（程序目录）上的 Jet SQL
    /// </summary>
    public class DbHelperSQL
    {
        /// <summary>
        /// 数据库文件
        /// </summary>
        public static string DbFile = Application.StartupPath + "\\MrmfDB.mdb";

        /// <summary>
        /// 打开数据库；文件不存在时按程序目录下的 MrmfDB.sql 新建
        /// </summary>
        static DbConnection Open()
        {
            bool isNew = !File.Exists(DbFile);
            DbConnection conn = JetEngine.Open(DbFile);
            if (isNew)
            {
                string schema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MrmfDB.sql");
                using (DbTransaction tran = conn.BeginTransaction())
                {
                    foreach (string sql in File.ReadAllText(schema).Split(new[] { ";\n", ";\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        if (sql.Trim() != "")
                        {
                            JetEngine.Execute(JetEngine.Command(conn, sql, tran));
                        }
                    }
                    tran.Commit();
                }
            }
            return conn;
        }

        /// <summary>
        /// 执行SQL语句（?参数的值依次给出），返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString, params object[] values)
        {
            using (DbConnection conn = Open())
            {
                return JetEngine.Execute(JetEngine.Command(conn, SQLString, null, values));
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString, params object[] values)
        {
            using (DbConnection conn = Open())
            {
                DataSet ds = new DataSet();
                ds.Tables.Add(JetEngine.Fill(JetEngine.Command(conn, SQLString, null, values)));
                return ds;
            }
        }

        /// <summary>
        /// 是否存在（select count(1) ...）
        /// </summary>
        public static bool Exists(string strSql, params object[] values)
        {
            object obj = GetSingle(strSql, values);
            return obj != null && Convert.ToDecimal(obj) != 0;
        }

        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果（没有结果时为null）
        /// </summary>
        public static object GetSingle(string SQLString, params object[] values)
        {
            using (DbConnection conn = Open())
            {
                object obj = JetEngine.Command(conn, SQLString, null, values).ExecuteScalar();
                return obj == null || obj is DBNull ? null : obj;
            }
        }

        /// <summary>
        /// 查询结果的第一个值，没有值时为"0"
        /// </summary>
        public static string GetValue(string SQLString)
        {
            object obj = GetSingle(SQLString);
            // SQLite sums money as a double; Jet gives the exact amount.
            return obj == null ? "0" : (obj is double ? Convert.ToDecimal((double)obj) : obj).ToString();
        }

        /// <summary>
        /// 取得下一个编号：字段中的最大数字加一
        /// </summary>
        public static string GetMaxNum(string FieldName, string TableName)
        {
            return GetMaxNum(FieldName, TableName, "");
        }

        /// <summary>
        /// 取得下一个编号：前缀加上字段中的最大数字加一
        /// </summary>
        public static string GetMaxNum(string FieldName, string TableName, string Prefix)
        {
            long max = 0;
            foreach (DataRow row in Query("select " + FieldName + " from " + TableName).Tables[0].Rows)
            {
                string text = row[0].ToString().Trim();
                long num;
                if (text.StartsWith(Prefix) && long.TryParse(text.Substring(Prefix.Length), out num) && num > max)
                {
                    max = num;
                }
            }
            return Prefix + (max + 1);
        }

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务；返回影响的记录数，出错回滚时为0
        /// </summary>
        public static int ExecuteOleDbTran(List<string> SQLStringList)
        {
            return RunTran(SQLStringList, false);
        }

        /// <summary>
        /// 执行多条带?参数的SQL语句（values[i]为第i条语句的参数值），实现数据库事务；返回影响的记录数，出错回滚时为0
        /// </summary>
        public static int ExecuteOleDbTran(List<string> SQLStringList, List<object[]> values)
        {
            return RunTran(SQLStringList, false, values);
        }

        /// <summary>
        /// 事务中执行：第一条插入后，把后面语句中的'identity'换成新记录的ID；返回该ID，出错回滚时为0
        /// </summary>
        public static int ExecuteSqlTranWithIdentity(List<string> SQLStringList)
        {
            return RunTran(SQLStringList, true);
        }

        static int RunTran(List<string> SQLStringList, bool withIdentity, List<object[]> values = null)
        {
            using (DbConnection conn = Open())
            using (DbTransaction tran = conn.BeginTransaction())
            {
                try
                {
                    int rows = 0;
                    string identity = null;
                    for (int i = 0; i < SQLStringList.Count; i++)
                    {
                        string sql = SQLStringList[i];
                        if (sql.Trim() == "")
                        {
                            continue;
                        }
                        rows += JetEngine.Execute(JetEngine.Command(conn, identity == null ? sql : sql.Replace("'identity'", "'" + identity + "'"), tran, values == null ? new object[0] : values[i]));
                        if (withIdentity && identity == null)
                        {
                            identity = JetEngine.Command(conn, "select last_insert_rowid()", tran).ExecuteScalar().ToString();
                        }
                    }
                    tran.Commit();
                    return withIdentity ? int.Parse(identity ?? "0") : rows;
                }
                catch
                {
                    tran.Rollback();
                    return 0;
                }
            }
        }

        /// <summary>
        /// 查询结果的记录数
        /// </summary>
        public static int p_dataIsNull(string sql)
        {
            return Query(sql).Tables[0].Rows.Count;
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        public static void p_exen(string sql)
        {
            ExecuteSql(sql);
        }

        /// <summary>
        /// 查询结果第一行的指定字段
        /// </summary>
        public static object p_fieldvalue(string sql, string table, string field)
        {
            DataSet ds = Query(sql);
            ds.Tables[0].TableName = table;
            return ds.Tables[table].Rows[0][field];
        }
    }

    /// <summary>
    /// 同一个数据库的访问类（OleDb 的叫法）
    /// </summary>
    public class DbHelperOleDb : DbHelperSQL
    {
    }
}
