/*
 * Reads tables from the SQLite file named by StaticDB.DBPathName into DataTables. SelectDB builds
 * "select * from" plus an optional where clause and passes it to SelectDB_SQL, which opens its own
 * connection for each call.
 */
using System.Data;
using System.Data.SQLite;
using PrjStudent.Ini;

namespace PrjStudent.DB
{
    /// <summary>
    /// 表の名前（生徒台帳 SeitoDaicyo、学科 Gakka、Class別名 ClassMaster）
    /// </summary>
    public enum DBName { 生徒台帳, 学科, Class別名 }

    /// <summary>
    /// StaticDB.DBPathNameの表を読むクラス
    /// </summary>
    public static class ClsDB
    {
        /// <summary>
        /// The order must match the DBName members, because the enum value indexes this array. For
        /// example, 学科 is 1, which gives Gakka.
        /// </summary>
        private static readonly string[] TableNames = { "SeitoDaicyo", "Gakka", "ClassMaster" };

        /// <summary>名前の表の行（whereが空なら全行）</summary>
        public static DataTable SelectDB(DBName name, string where)
        {
            string sql = "select * from " + TableNames[(int)name];
            return SelectDB_SQL(name, string.IsNullOrEmpty(where) ? sql : sql + " where " + where);
        }

        /// <summary>SQL文の結果</summary>
        public static DataTable SelectDB_SQL(DBName name, string sql)
        {
            // The adapter opens and closes the connection itself during Fill, so no explicit Open
            // is needed.
            using (var conn = new SQLiteConnection("Data Source = " + StaticDB.DBPathName))
            using (var da = new SQLiteDataAdapter(sql, conn))
            {
                var table = new DataTable();
                da.Fill(table);
                return table;
            }
        }
    }
}
