/*
 * Converts between Gregorian yyyy/MM/dd strings and Japanese era dates with JapaneseCalendar, and
 * quotes strings for SQL. Calendar era numbers start at 1 and index Ryaku and Gengo after
 * subtracting one, so both must stay in era order. Gregorian input goes through Seireki. Era input
 * goes through the two WarekiToDate overloads, which reject dates that parse but fall outside the
 * named era.
 */
using System;
using System.Globalization;

namespace PrjStudent.Lib
{
    /// <summary>
    /// 和暦・西暦の変換とSQL文字列のユーティリティクラス
    /// </summary>
    public class ClsUtility
    {
        private static readonly JapaneseCalendar Wareki = new JapaneseCalendar();
        /// <summary>元号の略称と名称（JapaneseCalendarの元号番号1～5の順）</summary>
        private const string Ryaku = "MTSHR";
        private static readonly string[] Gengo = { "明治", "大正", "昭和", "平成", "令和" };

        /// <summary>
        /// 元号の略称（M,T,S,H,R）を元号名にする（該当なしは""）
        /// </summary>
        public static string GetGengoShortNameToWago(string ryaku)
        {
            // Only a single character is accepted, in either case. "h" gives 平成, while "HS" or
            // null gives "".
            int i = (ryaku ?? "").Length == 1 ? Ryaku.IndexOf(ryaku.ToUpperInvariant()) : -1;
            return i < 0 ? "" : Gengo[i];
        }

        /// <summary>
        /// 西暦日付（""は今日）の元号の略称
        /// </summary>
        public static string GetTodayGengoShortName(string ymd)
        {
            DateTime? d = Seireki(ymd, true);
            // For example, "2019/05/01" is era 5, which gives R.
            return d == null ? "" : Ryaku[Wareki.GetEra(d.Value) - 1].ToString();
        }

        /// <summary>
        /// 今日の元号名
        /// </summary>
        public static string GetTodayGengo()
        {
            return Gengo[Wareki.GetEra(DateTime.Today) - 1];
        }

        /// <summary>
        /// 今日の日付（yyyy/MM/dd）
        /// </summary>
        public static string GetTodayYMD()
        {
            return DateTime.Today.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 西暦日付（""は今日）を和暦のyy/MM/ddにする（日付でなければ""）
        /// </summary>
        public static string SeirekiToWarekiSlash(string ymd)
        {
            DateTime? d = Seireki(ymd, true);
            // For example, "2020/04/01" gives "02/04/01". The era itself is not included.
            return d == null ? "" : Wareki.GetYear(d.Value).ToString("00") + d.Value.ToString("/MM/dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 西暦日付を「平成20年4月2日」の形にする（元年表記、空や日付でなければ""）
        /// </summary>
        public static string SeirekiToWarekiKanji(string ymd)
        {
            DateTime? d = Seireki(ymd, false);
            if (d == null) return "";
            int nen = Wareki.GetYear(d.Value);
            // For example, "2019/05/01" gives 令和元年5月1日. Month and day have no leading zeros.
            return Gengo[Wareki.GetEra(d.Value) - 1] + (nen == 1 ? "元" : nen.ToString()) + "年" + d.Value.Month + "月" + d.Value.Day + "日";
        }

        /// <summary>
        /// 元号名＋yy/MM/ddがその元号の中の正しい日付か
        /// </summary>
        public static bool WarekiDateChk(string wareki)
        {
            return WarekiToDate(wareki) != null;
        }

        /// <summary>
        /// 元号名＋yy/MM/ddの日付（正しくなければDateTime.MinValue）
        /// </summary>
        public static DateTime WarekiToSeireki(string wareki)
        {
            // MinValue is the only failure signal, since WarekiToDate returns null for every
            // rejected input.
            return WarekiToDate(wareki) ?? DateTime.MinValue;
        }

        /// <summary>
        /// 元号（名称か略称）とyy/MM/ddを西暦yyyy/MM/ddにする（正しくなければ""）
        /// </summary>
        public static string FncWaToSe600(string gengo, string ymd)
        {
            // ("H", "31/04/30") and ("平成", "31/04/30") both give "2019/04/30". ("H", "31/05/01")
            // gives "", because that day is in 令和.
            DateTime? d = WarekiToDate(gengo, ymd);
            return d == null ? "" : d.Value.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 西暦日付の年度（4月～翌3月、yyyy。空や日付でなければ""）
        /// </summary>
        public string FncSeirekiNendo(string ymd)
        {
            DateTime? d = Seireki(ymd, false);
            // April starts the school year, so "2021/03/31" gives "2020" and "2021/04/01" gives
            // "2021".
            return d == null ? "" : (d.Value.Month < 4 ? d.Value.Year - 1 : d.Value.Year).ToString();
        }

        /// <summary>
        /// 値をSQLの文字列リテラルにする（'は''、nullは''）
        /// </summary>
        public string FncAddCortStr(string value)
        {
            // Doubling the quote keeps it inside the literal, so a'b becomes 'a''b'.
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        /// <summary>西暦yyyy/MM/ddの日付（today時の""は今日、和暦の範囲外や日付でなければnull）</summary>
        private static DateTime? Seireki(string ymd, bool today)
        {
            // today=true makes a missing date mean today. The methods that return "" on empty
            // input pass false.
            if (string.IsNullOrEmpty(ymd)) return today ? DateTime.Today : (DateTime?)null;
            DateTime d;
            // M and d accept one or two digits, so "2020/4/1" and "2020/04/01" both parse.
            // Surrounding spaces are trimmed.
            if (!DateTime.TryParseExact(ymd.Trim(), "yyyy/M/d", CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return null;
            // Dates before the calendar's first supported day, early in 明治, return null so that
            // GetEra and GetYear are never called on them.
            return d < Wareki.MinSupportedDateTime ? (DateTime?)null : d;
        }

        /// <summary>元号名＋yy/MM/ddの日付</summary>
        private static DateTime? WarekiToDate(string wareki)
        {
            // The first two characters are always taken as the era. "平成20/04/02" splits into 平成
            // and "20/04/02", while a one-letter form such as "H20/04/02" fails.
            return wareki == null || wareki.Length < 2 ? null : WarekiToDate(wareki.Substring(0, 2), wareki.Substring(2));
        }

        /// <summary>元号（名称か略称）とyy/MM/ddの日付（その元号の中の正しい日付でなければnull）</summary>
        private static DateTime? WarekiToDate(string gengo, string ymd)
        {
            // The full name is tried first, then the abbreviation. IndexOf gives -1 for no match,
            // so era 0 means unknown.
            int era = Array.IndexOf(Gengo, gengo) + 1;
            if (era == 0) era = Array.IndexOf(Gengo, GetGengoShortNameToWago(gengo)) + 1;
            string[] p = (ymd ?? "").Split('/');
            int y, m, d;
            if (era == 0 || p.Length != 3 || !int.TryParse(p[0].Trim(), out y) || !int.TryParse(p[1].Trim(), out m)
                || !int.TryParse(p[2].Trim(), out d)) return null;
            try
            {
                // ToDateTime throws an ArgumentException, or a subclass of it, for impossible
                // values such as month 13 or February 30. The catch turns that into null.
                DateTime dt = Wareki.ToDateTime(y, m, d, 0, 0, 0, 0, era);
                // The result must land in the same era and year, so a day the named era did not
                // reach, such as 平成31/05/01, is refused.
                return Wareki.GetEra(dt) == era && Wareki.GetYear(dt) == y ? dt : (DateTime?)null;
            }
            catch (ArgumentException)
            {
                return null;
            }
        }
    }
}
