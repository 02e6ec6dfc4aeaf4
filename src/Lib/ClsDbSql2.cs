/*
 * Runs one SQL text on a connection that the caller opens and owns. Set pConn, then call read() to
 * fill pTable, or call ExecNone to run a statement and get the affected row count.
 * ClsKihonDB.Select uses it this way.
 */
using System.Data;
using System.Data.SQLite;

namespace PrjStudent.Lib
{
    /// <summary>
    /// SQL文を呼出し元の接続で実行するクラス
    /// </summary>
    public class ClsDbSql2
    {
        private readonly string _sql;

        /// <summary>開いた接続（呼出し元が閉じる）</summary>
        public SQLiteConnection pConn { get; set; }

        /// <summary>read()の結果</summary>
        public DataTable pTable { get; private set; } = new DataTable();

        public ClsDbSql2() : this("") { }

        public ClsDbSql2(string sql)
        {
            _sql = sql;
        }

        /// <summary>SQL文の結果をpTableに読込む</summary>
        public void read()
        {
            // pConn must be set first. Each read replaces pTable with a new table, so a reference
            // taken earlier keeps the old rows.
            using (var da = new SQLiteDataAdapter(_sql, pConn))
            {
                pTable = new DataTable();
                da.Fill(pTable);
            }
        }

        /// <summary>SQL文を実行する（引数が空ならコンストラクタのSQL文）</summary>
        public int ExecNone(string sql)
        {
            using (var cmd = new SQLiteCommand(string.IsNullOrEmpty(sql) ? _sql : sql, pConn))
            {
                // Unlike the adapter in read(), ExecuteNonQuery needs pConn to be open already.
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
