/*
 * Tests the era and date helpers of ClsUtility, school-year and SQL quoting, course names, and
 * saving a student through ClsTblSeito against a fresh TestDb. The era cases pin the boundaries
 * where one era hands over to the next, and they check that validation, conversion to DateTime and
 * conversion to text agree. Invalid dates give "" or DateTime.MinValue, and never a rolled-over
 * date.
 */
using System;
using System.Globalization;
using PrjStudent.Lib;
using Xunit;

namespace PrjStudent.Tests
{
    public class ClsUtilityTests
    {
        [Fact]
        public void StudentIsSavedReadUpdatedAndDeleted()
        {
            // TestDb runs the given inserts on a fresh database and removes it on dispose; the
            // Gakka master maps names to codes.
            using (var db = new TestDb("insert into Gakka values ('01','普通','General'),('02','商業','Commerce')"))
            {
                // The inputs are chosen to exercise conversion: 商業 becomes code 02, 男 becomes "1",
                // 平成20 becomes 2008, R05 becomes 2023, the impossible 令和08/02/30 gives "", and the
                // apostrophe in the name must survive.
                var seito = new ClsTblSeito
                {
                    PpConStr = "Data Source = " + db.Path_, Pp01SeitoCode = "S001", Pp03Gakka = "商業", Pp08Name = "O'Hara",
                    Pp10Seibetu = "男", Pp11GengoBirthDay = "平成", Pp11BirthDay = "20/04/02",
                    Pp14NyugakuNenGengo = "R", Pp14NyugakuNen = "05", Pp31TentaiWareki = "令和", Pp31TentaiYMD = "08/02/30"
                };
                seito.DataUpdate();
                var row = seito.DataSelect().Rows[0];
                Assert.Equal(new object[] { "2008/04/02", "1", "02", "O'Hara", "2023", "", "" },
                    new[] { row["SeirekiBirthDay"], row["SexCD"], row["GakkaCD"], row["Name"], row["SeirekiNyugakuNen"], row["TentaiYMDSeireki"], row["SeirekiSotugyoYear"] });

                seito.Pp10Seibetu = "女";
                // A second save with the same code updates the row, so the count stays 1.
                seito.DataUpdate();
                Assert.Equal(1L, db.Scalar("select count(*) from SeitoDaicyo"));
                // Changing to 女 stores SexCD "2", found here through a where clause on the
                // department name.
                Assert.Equal("2", seito.SelectWhereDB(" where Gakka='商業'").Rows[0]["SexCD"]);

                seito.DataDelete();
                Assert.Equal(0, seito.DataSelect().Rows.Count);
            }
        }

        /// <summary>
        /// 昭和 ends on 1989/01/07, 平成 runs from 1989/01/08 to 2019/04/30 and 令和 starts 2019/05/01.
        /// Dates outside an era, impossible days, blanks and missing eras all give "".
        /// </summary>
        [Theory]
        [InlineData("昭和64/01/07", "1989/01/07")]
        [InlineData("昭和64/01/08", "")]
        [InlineData("平成01/01/07", "")]
        [InlineData("平成01/01/08", "1989/01/08")]
        [InlineData("平成31/04/30", "2019/04/30")]
        [InlineData("平成31/05/01", "")]
        [InlineData("令和01/05/01", "2019/05/01")]
        [InlineData("令和08/02/30", "")]
        [InlineData("令和  /  /  ", "")]
        [InlineData("08/12/13", "")]
        public void EraDateIsCheckedAndTurnedWestern(string wareki, string seireki)
        {
            // The validity check must agree with the conversion: valid exactly when a date comes
            // out.
            Assert.Equal(seireki != "", ClsUtility.WarekiDateChk(wareki));
            // An invalid date converts to DateTime.MinValue.
            DateTime d = ClsUtility.WarekiToSeireki(wareki);
            Assert.Equal(seireki, d == DateTime.MinValue ? "" : d.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture));
            // FncWaToSe600 takes the two-letter era and the rest separately and returns the
            // Western date as text.
            Assert.Equal(seireki, ClsUtility.FncWaToSe600(wareki.Substring(0, 2), wareki.Substring(2)));
        }

        [Theory]
        [InlineData("R", "令和", "2019/05/01")]
        [InlineData("h", "平成", "1989/05/01")]
        [InlineData("X", "", "")]
        [InlineData("", "", "")]
        public void EraLetterGivesItsName(string letter, string name, string seireki)
        {
            // Era letters match in either case ("h" gives 平成); an unknown or empty letter gives
            // "".
            Assert.Equal(name, ClsUtility.GetGengoShortNameToWago(letter));
            Assert.Equal(seireki, ClsUtility.FncWaToSe600(letter, "01/05/01"));
        }

        /// <summary>
        /// The slash form keeps a two-digit year (01), while the kanji form writes the first year
        /// as 元年 and drops leading zeros.
        /// </summary>
        [Theory]
        [InlineData("1989/01/07", "S", "64/01/07", "昭和64年1月7日")]
        [InlineData("1989/01/08", "H", "01/01/08", "平成元年1月8日")]
        [InlineData("2008/04/02", "H", "20/04/02", "平成20年4月2日")]
        [InlineData("2019/04/30", "H", "31/04/30", "平成31年4月30日")]
        [InlineData("2019/05/01", "R", "01/05/01", "令和元年5月1日")]
        [InlineData("2026/12/13", "R", "08/12/13", "令和8年12月13日")]
        [InlineData("2026/02/30", "", "", "")]
        [InlineData("abc", "", "", "")]
        public void WesternDateIsTurnedToEra(string ymd, string letter, string slash, string kanji)
        {
            Assert.Equal(letter, ClsUtility.GetTodayGengoShortName(ymd));
            Assert.Equal(slash, ClsUtility.SeirekiToWarekiSlash(ymd));
            Assert.Equal(kanji, ClsUtility.SeirekiToWarekiKanji(ymd));
        }

        [Fact]
        public void BlankDateMeansTodayExceptInKanji()
        {
            // Blank input stands for today in the slash and era-letter forms but gives "" in the
            // kanji form.
            string today = ClsUtility.GetTodayYMD();
            Assert.Equal(ClsUtility.SeirekiToWarekiSlash(today), ClsUtility.SeirekiToWarekiSlash(""));
            Assert.Equal(ClsUtility.GetTodayGengo(), ClsUtility.GetGengoShortNameToWago(ClsUtility.GetTodayGengoShortName("")));
            Assert.Equal("", ClsUtility.SeirekiToWarekiKanji(""));
        }

        /// <summary>
        /// The school year starts in April: 2027/03/31 still belongs to 2026. Blank or invalid
        /// input gives "".
        /// </summary>
        [Theory]
        [InlineData("2027/03/31", "2026")]
        [InlineData("2026/04/01", "2026")]
        [InlineData("", "")]
        [InlineData("2026/13/01", "")]
        public void SchoolYearStartsInApril(string ymd, string nendo)
        {
            Assert.Equal(nendo, new ClsUtility().FncSeirekiNendo(ymd));
        }

        [Theory]
        [InlineData("O'Hara", "'O''Hara'")]
        [InlineData(null, "''")]
        public void ValueIsQuotedForSql(string value, string sql)
        {
            // Single quotes are doubled inside the added quotes, and null becomes ''.
            Assert.Equal(sql, new ClsUtility().FncAddCortStr(value));
        }

        [Theory]
        [InlineData("全日制", "Full-time Course")]
        [InlineData("定時制", "Part-time Course")]
        [InlineData("通信制", "Correspondence Course")]
        [InlineData("単位制", "単位制")]
        public void CourseHasItsEnglishName(string katei, string english)
        {
            // A course name not in the table is returned unchanged.
            Assert.Equal(english, ClsKatei.KateiAlfaConv(katei));
        }
    }
}
