/*
 * Checks the report layer. Filled loads the 卒業証明書.rrpt design from the test output folder and adds
 * globals from ClsPrintData through CreateGlobalScopeAdd. It returns the Report so tests can fill
 * it with a table and read the pages or the GlobalScope. Other tests check how ClsReportFactory
 * maps numbers to report classes, how print flags null out the date and representative, and how
 * SpaceToNull and SotugyouKubun_Set behave. The last test checks that an unknown design item is
 * reported by MyReportLogger on the console.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using jp.co.systembase.json;
using jp.co.systembase.report;
using jp.co.systembase.report.data;
using PrjStudent.Print;
using ClsPrintGlobal = PrjStudent.Print.Sotugyo.ClsPrintGlobal;
using Xunit;

namespace PrjStudent.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// flags drives both PrtHakkoYMD and Prtkoucyo. HakkoNo is a single space and comes out
        /// null on the Teiki report when the flags are off.
        /// </summary>
        private static ClsPrintData Data(bool flags) => new ClsPrintData
        {
            PrtHakkoYMD = flags, Prtkoucyo = flags, HakkoYMD = "2024/04/01", SotugyoYMD = "2024/03/15",
            G_name = "県立南高校", G_daihyo = "校長 山本一郎", Katei = "全日制", SotuSyoumei_Bikou01 = "備考一", HakkoNo = " ",
        };

        /// <summary>Application.StartupPath is the test host's folder, so the design is read beside the tests.</summary>
        private static Report Filled(IReport r, ClsPrintData data)
        {
            // Filled sets a new Report each time it is called, so the same IReport can be filled
            // twice.
            r.Report = new Report(Json.Read(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "report", "卒業証明書.rrpt")));
            r.CreateGlobalScopeAdd(data);
            return r.GetReport();
        }

        [Fact]
        public void CertificatePagesShowEachRowAndTheGlobals()
        {
            var table = new DataTable();
            foreach (string c in new[] { "Name", "Gakka", "HakkoNoCast" }) table.Columns.Add(c);
            // These columns are typed DateTime, and the page text is expected to show them as
            // yyyy/MM/dd.
            table.Columns.Add("SeirekiBirthDayCast", typeof(DateTime));
            table.Columns.Add("SotugyodayCast", typeof(DateTime));
            table.Rows.Add("佐藤花子", "普通科", "100", new DateTime(2005, 4, 2), new DateTime(2024, 3, 1));
            table.Rows.Add("鈴木次郎", "商業科", "101", new DateTime(2005, 9, 30), new DateTime(2024, 3, 1));
            // Report number 3 is the SotugyoS01 certificate in the factory map.
            Report report = Filled(new ClsReportFactory().CreateReportInstance(3), Data(true));
            report.Fill(new ReportDataSource(table));

            ReportPages pages = report.GetPages();
            // One page per data row, with the globals repeated on each page.
            Assert.Equal(2, pages.Count);
            foreach (string s in new[] { "卒業証明書", "Name: 佐藤花子", "Gakka: 普通科", "HakkoNoCast: 100", "SeirekiBirthDayCast: 2005/04/02",
                "SotugyodayCast: 2024/03/01", "Today: 2024/04/01", "G_name: 県立南高校", "Katei: 全日制", "G_daihyo: 校長 山本一郎", "Bikou01: 備考一" })
                Assert.Contains(s, pages[0]);
            Assert.Contains("Name: 鈴木次郎", pages[1]);
            Assert.Contains("HakkoNoCast: 101", pages[1]);
            Assert.Contains("G_name: 県立南高校", pages[1]);
        }

        [Fact]
        public void FactoryGivesAFreshObjectOfTheNumbersClassAndThrowsForOthers()
        {
            var f = new ClsReportFactory();
            // Pairs of number and class-name part. Some classes serve two numbers: 29 and 33 both
            // give AtenaKo, and 2421 and 2422 both give Jyousyo.
            string expected = "1 Teiki 2 Zaigaku 3 SotugyoS01 4 MikomiS01 5 MibunS01 6 Goukaku 7 SotugyoS02 21 Class 22 Chiku 23 MiDaicyo " +
                "25 ClassMH 26 Ido 27 Taiten 28 AtenaCl 29 AtenaKo 33 AtenaKo 41 KekkaZai 42 KekkaSotu 51 SotugyoSg03 52 SotugyoSg04 2411 Jizen " +
                "2412 SgMeibo 2421 Jyousyo 2422 Jyousyo 2431 JyuyoDaicyo 2441 Yomiage 2451 SotugyoMeibo 31 SotugyoSg01 32 SotugyoSg02";
            string[] w = expected.Split(' ');
            for (int i = 0; i < w.Length; i += 2)
            {
                IReport r = f.CreateReportInstance(long.Parse(w[i]));
                Assert.Equal("PrjStudent.Print.Cls" + w[i + 1] + "Report", r.GetType().FullName);
                // Each call is expected to build a new instance instead of returning a cached one.
                Assert.NotSame(r, f.CreateReportInstance(long.Parse(w[i])));
            }
            // Numbers missing from the map, including 0 and gaps such as 24, throw
            // ArgumentException.
            foreach (long n in new long[] { 0, 8, 24, 30, 2423 })
                Assert.Throws<ArgumentException>(() => f.CreateReportInstance(n));
        }

        [Fact]
        public void CertificatesPutNullWhenFlagsAreOffAndTheEnglishDate()
        {
            foreach (long n in new long[] { 3, 7, 31, 51, 52 })
            {
                IReport r = new ClsReportFactory().CreateReportInstance(n);
                Report off = Filled(r, Data(false));
                Assert.Null(off.GlobalScope["Today"]);
                Assert.Null(off.GlobalScope["G_daihyo"]);
                Report on = Filled(r, Data(true));
                Assert.Equal(new DateTime(2024, 4, 1), on.GlobalScope["Today"]);
                Assert.Equal("校長 山本一郎", on.GlobalScope["G_daihyo"]);
                // Only reports 7 and 51 are checked for the English date, which is built from
                // SotugyoYMD 2024/03/15.
                if (n == 7 || n == 51) Assert.Equal("March 15,2024", on.GlobalScope["G_Sotugyoday"]);
            }
            var teiki = new ClsTeikiReport();
            Assert.Null(Filled(teiki, Data(false)).GlobalScope["HakkoNo"]);
        }

        [Fact]
        public void SpaceToNullBlanksOnlyEmptyCells()
        {
            var t = new DataTable();
            t.Columns.Add("A");
            t.Columns.Add("B", typeof(int));
            t.Rows.Add("", 0);
            // A string of a normal space and a full-width space counts as blank. The int 0 in row
            // 0 is kept.
            t.Rows.Add(" 　", DBNull.Value);
            t.Rows.Add("x", 5);
            ClsPrintGlobal.PrintData_SpaceToNull(t);
            Assert.Equal(new object[] { DBNull.Value, 0, DBNull.Value, DBNull.Value, "x", 5 },
                new[] { t.Rows[0][0], t.Rows[0][1], t.Rows[1][0], t.Rows[1][1], t.Rows[2][0], t.Rows[2][1] });
        }

        [Fact]
        public void TermButtonsFollowTheEnrolledGraduates()
        {
            // The mix of enrolled and graduated students with different SotugyouKubunCD and
            // SyosyoNo values decides which term button is enabled.
            using (var db = new TestDb("insert into SeitoDaicyo (SeitoCode, ZaigakuCD, SyosyoNo, SotugyouKubunCD) values " +
                "('1', '在学', 5, 2), ('2', '在学', null, 1), ('3', '卒業', 6, 1)"))
            {
                string Set(bool syousyo)
                {
                    RadioButton zenki = new RadioButton(), kouki = new RadioButton();
                    ClsPrintGlobal.SotugyouKubun_Set(zenki, kouki, syousyo);
                    return $"{zenki.Enabled} {zenki.Checked} {kouki.Enabled} {kouki.Checked}";
                }
                // With syousyo false only the zenki button is enabled and checked, and with true
                // only the kouki button. With no students, neither is enabled.
                Assert.Equal("True True False False", Set(false));
                Assert.Equal("False False True True", Set(true));
                db.Exec("delete from SeitoDaicyo");
                Assert.Equal("False False False False", Set(false));
            }
        }

        [Fact]
        public void UnknownItemReachesMyReportLogger()
        {
            string design = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".rrpt");
            // The design names a field, Missing, that the data table lacks, which causes the
            // unknown-field error.
            File.WriteAllText(design, "{\"caption\": \"x\", \"items\": [\"Name\", \"Missing\"]}");
            var table = new DataTable();
            table.Columns.Add("Name");
            table.Rows.Add("佐藤花子");
            var report = new Report(Json.Read(design), new ReportSetting { Logger = new MyReportLogger() });
            report.Fill(new ReportDataSource(table));
            TextWriter stdout = Console.Out;
            var output = new StringWriter();
            // Console output is captured only while the pages are built. The finally block
            // restores it and deletes the temporary design even if GetPages throws.
            Console.SetOut(output);
            try { report.GetPages(); }
            finally { Console.SetOut(stdout); File.Delete(design); }
            Assert.Contains("UnknownFieldException : ", output.ToString());
            Assert.Contains("Missing", output.ToString());
        }
    }
}
