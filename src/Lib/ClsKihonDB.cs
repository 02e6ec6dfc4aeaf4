/*
 * Loads school settings from the Kanri table and the student sort order from Narabikae row NO=1
 * into ClsGlobalVar, both over one connection. It also looks up department codes by name. The sort
 * order is built from up to six slots, Seito1 to Seito6, each mapped through Koumoku to a column
 * name. The 学科 slot becomes a CASE expression ranked by Gakka1 to Gakka10. Each public method
 * opens and disposes its own connection through Open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using PrjStudent.Ini;

namespace PrjStudent.Lib
{
    /// <summary>
    /// 基本設定（Kanri）と並び順（Narabikae）をClsGlobalVarに読込むクラス
    /// </summary>
    public class ClsKihonDB
    {
        /// <summary>
        /// Maps the labels stored in Narabikae to column names. A slot whose text is not a key
        /// here, such as an empty slot, is skipped.
        /// </summary>
        private static readonly Dictionary<string, string> Koumoku = new Dictionary<string, string>
        {
            { "学科", "Gakka" }, { "学年", "Gakunen" }, { "クラス", "Class" },
            { "出席番号", "SyssekiNo" }, { "性別", "Sex" }, { "生徒コード", "SeitoCode" }
        };

        /// <summary>
        /// 基本設定と生徒の並び順を読込む
        /// </summary>
        public void GetDBSeitKihonData()
        {
            using (var conn = Open())
            {
                DataTable kanri = Select(conn, "select * from Kanri");
                // Only the first Kanri row is read. With no rows, ClsGlobalVar keeps its previous
                // values.
                if (kanri.Rows.Count > 0)
                {
                    DataRow r = kanri.Rows[0];
                    ClsGlobalVar._course = r["Katei"].ToString();
                    ClsGlobalVar._schoolName = r["SchoolName"].ToString();
                    ClsGlobalVar._headmasterName = r["HeadmasterName"].ToString();
                    ClsGlobalVar._e_schoolName = r["e_SchoolName"].ToString();
                    ClsGlobalVar._e_address = r["e_Address"].ToString();
                    ClsGlobalVar._e_headmasterName = r["e_HeadmasterName"].ToString();
                    ClsGlobalVar._tel = r["Tel"].ToString();
                    ClsGlobalVar._postNo = r["PostNo"].ToString();
                    ClsGlobalVar._sotuMonth_Zenki = Convert.ToInt32(r["SotuMonthZenki"]);
                    ClsGlobalVar._sotuDay_Zenki = Convert.ToInt32(r["SotuDayZenki"]);
                    ClsGlobalVar._sotuMonth_Kouki = Convert.ToInt32(r["SotuMonthKouki"]);
                    ClsGlobalVar._sotuDay_Kouki = Convert.ToInt32(r["SotuDayKouki"]);
                }

                DataTable narabi = Select(conn, "select * from Narabikae where NO=1");
                var keys = new List<string>();
                if (narabi.Rows.Count > 0)
                {
                    DataRow r = narabi.Rows[0];
                    // Slot i reads Seito{i} for the item and Seito{i}Togle for the direction,
                    // where "1" means descending. For example, Seito1=学年 with Togle 1 and
                    // Seito2=クラス gives "Gakunen desc,Class".
                    for (int i = 1; i <= 6; i++)
                    {
                        string name = r["Seito" + i].ToString();
                        if (!Koumoku.ContainsKey(name)) continue;
                        // For 学科 the key can be a whole CASE expression, and " desc" still applies
                        // to it.
                        string key = name == "学科" ? GakkaOrder(r) : Koumoku[name];
                        keys.Add(r["Seito" + i + "Togle"].ToString() == "1" ? key + " desc" : key);
                    }
                }
                // With no known item in any slot, or no NO=1 row, the order falls back to grade,
                // department, class, then attendance number.
                if (keys.Count == 0) keys.AddRange(new[] { "Gakunen", "Gakka", "Class", "SyssekiNo" });
                ClsGlobalVar._sortSqlKey = " order by " + string.Join(",", keys);
            }
        }

        /// <summary>
        /// 学科の並び順（Gakka1..10の順、その他は後）
        /// </summary>
        private static string GakkaOrder(DataRow r)
        {
            // For example, Gakka1=普通 and Gakka2=商業 give "case Gakka when '普通' then 1 when '商業'
            // then 2 else 11 end". Listed departments sort in slot order, and every other
            // department sorts after them.
            string cases = "";
            for (int i = 1; i <= 10; i++)
            {
                string gakka = r["Gakka" + i].ToString();
                // Quotes are doubled because the names are spliced into the SQL text.
                if (gakka != "") cases += " when '" + gakka.Replace("'", "''") + "' then " + i;
            }
            // With no department names filled in, the sort falls back to the plain column.
            return cases == "" ? "Gakka" : "case Gakka" + cases + " else 11 end";
        }

        /// <summary>
        /// 学科名の学科コード（無ければ""）
        /// </summary>
        public string RetGakkaCD(string name)
        {
            using (var conn = Open())
            using (var cmd = new SQLiteCommand("select Code from Gakka where Name = @Name", conn))
            {
                cmd.Parameters.AddWithValue("@Name", name);
                // ExecuteScalar gives null when no row matches and DBNull for a NULL Code. Both
                // end up as an empty string.
                return cmd.ExecuteScalar()?.ToString() ?? "";
            }
        }

        /// <summary>
        /// Returns an open connection that the caller must dispose.
        /// </summary>
        private static SQLiteConnection Open()
        {
            var conn = new SQLiteConnection("Data Source = " + StaticDB.DBPathName);
            conn.Open();
            return conn;
        }

        private static DataTable Select(SQLiteConnection conn, string sql)
        {
            // ClsDbSql2 runs on the already open connection, and the caller's using block closes
            // it.
            var cDbW = new ClsDbSql2(sql) { pConn = conn };
            cDbW.read();
            return cDbW.pTable;
        }
    }
}
