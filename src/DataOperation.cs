/*
 * Wraps a SQLite database next to the program. Each public method opens its own connection through
 * Open, which first runs schema.sql, then reads or writes one table using positional parameters
 * @p0, @p1 and so on. Inserts depend on column order: NULL fills the first column and the list
 * values fill the rest in order. Summary rows for one county and time are replaced inside one
 * transaction, and HuiZongResault derives their two computed amounts. The forms call these methods
 * and bind the returned DataTables to grids.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace 沉淀基金清理系统
{
    /// <summary>
    /// 数据操作类：程序旁的SQLite数据库，表结构见schema.sql
    /// </summary>
    public class DataOperation
    {
        private const string connstr = "Data Source=|DataDirectory|沉淀基金清理系统.db";

        /// <summary>
        /// 汇总表的八个金额列，与huizongluru表格的DataPropertyName一致
        /// </summary>
        private const string huizonglie = "沉淀及结存基金总额, 清理金额, 上缴金额, 清退金额, 支出金额, 核对清楚金额, 其他, 当前沉淀及结存金额";

        #region 其他方法

        /// <summary>
        /// 打开连接，表不存在时按schema.sql建表
        /// </summary>
        private SqliteConnection Open()
        {
            // schema.sql is read from the program folder and run on every open, so it has to be
            // harmless when the tables already exist; a missing file throws before the connection
            // is returned.
            SqliteConnection conn = new SqliteConnection(connstr);
            conn.Open();
            Execute(conn, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")), new ArrayList());
            return conn;
        }

        /// <summary>
        /// SQL命令，values依次对应参数@p0、@p1……
        /// </summary>
        private SqliteCommand Command(SqliteConnection conn, string sql, IList values)
        {
            SqliteCommand cmd = new SqliteCommand(sql, conn);
            // Parameter names come from list positions, so the SQL must use @p0 for values[0], @p1
            // for values[1] and so on; an empty list adds no parameters.
            for (int i = 0; i < values.Count; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            }
            return cmd;
        }

        private void Execute(SqliteConnection conn, string sql, IList values)
        {
            using (SqliteCommand cmd = Command(conn, sql, values))
            {
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 按表中ID之后的列序插入一行
        /// </summary>
        private void Insert(SqliteConnection conn, string table, IList values)
        {
            string[] names = new string[values.Count];
            for (int i = 0; i < names.Length; i++)
            {
                names[i] = "@p" + i;
            }
            // Example: three values give INSERT INTO t VALUES (NULL, @p0, @p1, @p2), so the list
            // length must equal the table's column count minus one or SQLite rejects the
            // statement.
            Execute(conn, "INSERT INTO " + table + " VALUES (NULL, " + string.Join(", ", names) + ")", values);
        }

        private void Insert(string table, IList values)
        {
            using (SqliteConnection conn = Open())
            {
                Insert(conn, table, values);
            }
        }

        /// <summary>
        /// Opens a connection, fills a new DataTable and closes the connection; the rows stay
        /// usable afterwards because Fill copies them into the DataTable.
        /// </summary>
        private DataTable Query(string sql, params object[] values)
        {
            using (SqliteConnection conn = Open())
            using (SqliteDataAdapter da = new SqliteDataAdapter(Command(conn, sql, values)))
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }

        #endregion

        /// <summary>
        /// 区县表（ID，区县名称）
        /// </summary>
        public DataSet Comm(bool flag)
        {
            DataSet ds = new DataSet();
            // The forms bind Tables[0] with DisplayMember 区县名称 and ValueMember ID, so the selected
            // value is the county ID stored as 区县ID in every other table.
            ds.Tables.Add(Query("SELECT ID, 区县名称 FROM 区县 ORDER BY ID"));
            return ds;
        }

        #region 明细表

        public void InsertMingXi(ArrayList values)
        {
            Insert("收取过程形成沉淀明细", values);
        }

        public void InsertJiJinMingXi(ArrayList values)
        {
            Insert("保险及结存明细", values);
        }

        public void InsertJieCunMingXi(ArrayList values)
        {
            Insert("保险补助年度结存明细", values);
        }

        #endregion

        #region 汇总表

        /// <summary>
        /// 区县、时间已保存的汇总行；没有时给32行空白表
        /// </summary>
        public DataTable HuiZong(string comm, string time)
        {
            // Columns come back in huizonglie order, sorted by 行号, which HuiZong_Insert stores as
            // each grid row's index.
            DataTable dt = Query("SELECT " + huizonglie + " FROM 沉淀及结存汇总 WHERE 区县ID = @p0 AND 时间 = @p1 ORDER BY 行号", comm, time);
            if (dt.Rows.Count == 0)
            {
                // When nothing is saved for this county and time, 32 rows with every cell DBNull
                // are returned so the grid shows a blank form.
                for (int i = 0; i < 32; i++)
                {
                    dt.Rows.Add(dt.NewRow());
                }
            }
            return dt;
        }

        /// <summary>
        /// 清理金额 = 上缴 + 清退 + 支出 + 核对清楚 + 其他；当前沉淀及结存金额 = 总额 - 清理金额
        /// </summary>
        public DataTable HuiZongResault(DataTable dt)
        {
            foreach (DataRow row in dt.Rows)
            {
                // Rows marked Deleted are skipped because reading their values throws.
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                double qingli = 0;
                foreach (string col in new string[] { "上缴金额", "清退金额", "支出金额", "核对清楚金额", "其他" })
                {
                    // Each cell is parsed from its string form, so a DBNull or blank cell makes
                    // double.Parse throw and every amount must be filled first. Example: 上缴 10, 清退
                    // 5, 支出 0, 核对清楚 2.5, 其他 0 give 清理金额 "17.50", and with 总额 100 the current
                    // amount is "82.50".
                    qingli += double.Parse(row[col].ToString());
                }
                row["清理金额"] = qingli.ToString("f2");
                row["当前沉淀及结存金额"] = (double.Parse(row["沉淀及结存基金总额"].ToString()) - qingli).ToString("f2");
            }
            return dt;
        }

        /// <summary>
        /// 以表格各行替换该区县、时间的汇总行
        /// </summary>
        public void HuiZong_Insert(DataTable dt, string comm, string time, string name, string type)
        {
            using (SqliteConnection conn = Open())
            using (SqliteTransaction tran = conn.BeginTransaction())
            {
                // The delete and the inserts share one transaction, so if any row fails, disposing
                // the transaction without Commit also undoes the delete.
                Execute(conn, "DELETE FROM 沉淀及结存汇总 WHERE 区县ID = @p0 AND 时间 = @p1", new object[] { comm, time });
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each row is stored as 区县ID, 时间, the row index as 行号, the grid row's items in
                    // column order, then name and type; this must match the table's columns after
                    // the first.
                    ArrayList values = new ArrayList { comm, time, i };
                    values.AddRange(dt.Rows[i].ItemArray);
                    values.Add(name);
                    values.Add(type);
                    Insert(conn, "沉淀及结存汇总", values);
                }
                tran.Commit();
            }
        }

        /// <summary>
        /// 汇总表头：区县、时间、填表人、审核人、负责人、报表日期、单位名称、单位类型
        /// </summary>
        public void HuiZong_JiChuInsert(ArrayList values)
        {
            using (SqliteConnection conn = Open())
            {
                // The first two values are 区县ID and 时间, and the old header for that pair is
                // deleted so each pair keeps a single header row.
                Execute(conn, "DELETE FROM 汇总表头 WHERE 区县ID = @p0 AND 时间 = @p1", values.GetRange(0, 2));
                Insert(conn, "汇总表头", values);
            }
        }

        #endregion

        #region 查询及修改

        /// <summary>
        /// 该区县在表中的各行
        /// </summary>
        public DataTable ChaXun(string table, string comm)
        {
            // The table name is joined into the SQL text; the callers shown pass only fixed table
            // names.
            return Query("SELECT * FROM " + table + " WHERE 区县ID = @p0 ORDER BY ID", comm);
        }

        /// <summary>
        /// 按ID写回修改、删除的行
        /// </summary>
        public void ChaXun_Update(string table, DataTable dt)
        {
            // The SELECT only gives SqliteCommandBuilder the table schema. From it the builder
            // derives commands keyed on the primary key, and Update sends only the rows whose
            // RowState is Modified, Deleted or Added.
            using (SqliteConnection conn = Open())
            using (SqliteDataAdapter da = new SqliteDataAdapter("SELECT * FROM " + table, conn))
            using (SqliteCommandBuilder cb = new SqliteCommandBuilder(da))
            {
                da.Update(dt);
            }
        }

        #endregion
    }
}
