/*
 * Tests the result list screen as the start-up arguments open it. Kubun 1 reads enrolled students
 * from SeitoDaicyo under the given condition, and kubun 2 reads graduates from Sotugyo. Each shown
 * item is one preview or message captured by Ui.Run. The form disposes itself after showing its
 * result.
 */
using System.Linq;
using PrjStudent.Print;
using Xunit;

namespace PrjStudent.Tests
{
    public class FormKekkaPrintTests
    {
        /// <summary>Opens the list as the start does; returns what it showed and the form.</summary>
        static (string[] shown, FormKekkaPrint form) Print(int kubun, string cond)
        {
            var form = new FormKekkaPrint { SerchKubun = kubun, PpSqlCond = cond };
            return (Ui.Run(() => form.Show()).ToArray(), form);
        }


        [Fact]
        public void EnrolledListHasAPagePerMatchingStudentInCodeOrderWithTheBirthdayAsADate()
        {
            // S2's birthday is unpadded and S1's is blank, so both parsing and the fallback are
            // checked.
            using (new TestDb("insert into SeitoDaicyo (SeitoCode, Gakunen, SeirekiBirthDay) values ('S2','3','2007-11-3'),('S3','2','2008/05/20'),('S1','3','')"))
            {
                var (shown, form) = Print(1, "Gakunen='3'");
                // All matching students go into one preview.
                Assert.Single(shown);
                Assert.Equal("S1,S2", Ui.Values(shown[0], "SeitoCode"));
                // The blank birthday becomes 0001/01/01, and "2007-11-3" is normalised to
                // 2007/11/03.
                Assert.Equal("0001/01/01,2007/11/03", Ui.Values(shown[0], "SeirekiBirthDayCast"));
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void GraduateListHasEveryGraduateByYearSchoolAndNumberWithBothDatesAsDates()
        {
            using (new TestDb("insert into Sotugyo (SeitoCode, SotugyoNendo, Sotugyoko, SyosyoNo, BirthdaySeireki, SotugyoYMDSeireki) values " +
                "('G3','2022','南',12,'2004-6-1','2023-3-1'),('G1','2021','南',7,'2003/09/09','2022/03/01'),('G2','2022','南',3,'2004/01/15','2023/03/01')"))
            {
                var (shown, _) = Print(2, "");
                // Rows are sorted by year, then school, then certificate number: G1 (2021) comes
                // first, and then G2 (number 3) before G3 (number 12).
                Assert.Equal("G1,G2,G3", Ui.Values(shown.Single(), "SeitoCode"));
                Assert.Equal("2003/09/09,2004/01/15,2004/06/01", Ui.Values(shown[0], "BirthdaySeirekiCast"));
                Assert.Equal("2022/03/01,2023/03/01,2023/03/01", Ui.Values(shown[0], "SotugyoYMDSeirekiCast"));
            }
        }

        [Fact]
        public void NoMatchSaysSoAndCloses()
        {
            using (new TestDb("insert into Sotugyo (SeitoCode) values ('G1')"))
            {
                var (shown, form) = Print(2, "SeitoCode='X'");
                // When nothing matches, only the message is shown.
                Assert.Equal(new[] { "データ無し: 設定されたデータはありません" }, shown);
                Assert.True(form.IsDisposed);
            }
        }
    }
}
