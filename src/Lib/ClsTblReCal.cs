/*
 * Copies the English department name from Gakka into each Sotugyo row whose Gakka text equals a
 * Gakka.Name, in one UPDATE with a correlated subquery.
 */
using System.Data.SQLite;
using PrjStudent.Ini;

namespace PrjStudent.Lib
{
    /// <summary>
    /// リカバリー処理クラス
    /// </summary>
    public class ClsTblReCal
    {
        /// <summary>
        /// 卒業生の英字学科名を学科マスタ（学科名が一致する行）から設定する
        /// </summary>
        /// <param name="intSyubetu">1:指定学科のみ 2:英字学科名未登録のみ 3:全件</param>
        /// <param name="gakkaName">指定学科の学科名（種別1）</param>
        public void DataUpdateSotugyo_eGakka(int intSyubetu, string gakkaName)
        {
            // The exists clause leaves rows with no matching department untouched, instead of
            // setting their e_Gakka to NULL.
            string strSql = "update Sotugyo set e_Gakka = (select e_Gakka from Gakka where Gakka.Name = Sotugyo.Gakka)"
                + " where exists (select 1 from Gakka where Gakka.Name = Sotugyo.Gakka)";
            // Any intSyubetu other than 1 or 2 adds no extra condition, so it behaves like 3 and
            // updates every matched row.
            if (intSyubetu == 1)
            {
                strSql += " and Sotugyo.Gakka = @Gakka";
            }
            else if (intSyubetu == 2)
            {
                // Blank means NULL or only spaces, because trim() with one argument strips spaces.
                strSql += " and (Sotugyo.e_Gakka is null or trim(Sotugyo.e_Gakka) = '')";
            }
            using (var conn = new SQLiteConnection("Data Source = " + StaticDB.DBPathName))
            using (var cmd = new SQLiteCommand(strSql, conn))
            {
                cmd.Parameters.AddWithValue("@Gakka", gakkaName);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
