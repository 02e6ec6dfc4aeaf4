/*
 * Checks graduate certificates. The Sg040 English print form is tested both by a single-graduate
 * search and by the list screen. FormSg034Check is tested through Program.OpenSg034Check and
 * through a preset ClsPrintData. EGakkaUpdate is tested for filling in English department names.
 * Search fills the year, issue number, copy count and the graduated-school box, presses search and
 * passes the next screen to a callback. PrintOne and NameAllAndPrint wrap Search for the one-hit
 * and the list cases. Pages and Line cut preview text into pages and item values for the asserts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrjStudent.Print;
using PrjStudent.Print.Sotugyosei;
using Xunit;

namespace PrjStudent.Tests
{
    public class GraduateCertificateTests
    {
        /// <summary>
        /// G1 graduated in year 5 and G2 in year 4, so searching R5 finds only G1. e_Gakka is
        /// empty, so the English department has to come from the Gakka master.
        /// </summary>
        private static readonly string[] Data =
        {
            "insert into Gakka values ('01','普通科','General Course')",
            "insert into Sotugyo (SeitoCode,Gakka,e_Gakka,Gakunen,Name,BirthdaySeireki,Sotugyoko,Katei,SotugyoYMDSeireki,SotugyoNendo,SotugyoNendoWa) values " +
            "('G1','普通科','','3','佐藤花子','2005/04/02','北高校','全日制','2024/03/01','5','R'),('G2','普通科','','3','鈴木次郎','2004/09/30','南高校','全日制','2023/03/01','4','R')",
        };

        /// <summary>Searches graduation year R5 (one graduate) or all (two), issue number 100, two copies; fill handles the next screen.</summary>
        private static List<string> Search(string nen, bool sotugyokou, Action<Form> fill)
        {
            var form = new FormSg040EnglishPrint();
            Ui.Run(() => form.Show());
            // An empty year also leaves the era blank, and the search then returns both graduates.
            Ui.Get<TextBox>(form, "txt06SotuWareki").Text = nen == "" ? "" : "R";
            Ui.Get<TextBox>(form, "txt07SotuNen").Text = nen;
            Ui.Get<TextBox>(form, "txt09HakkoNo").Text = "100";
            Ui.Get<NumericUpDown>(form, "numBusuu").Value = 2;
            // Unchecking this box gives the Japanese 卒業証明書 layout instead of the English one, as
            // the test of the Japanese layout shows.
            Ui.Get<CheckBox>(form, "chk03Sotugyokou").Checked = sotugyokou;
            var shown = Ui.Run(() => Ui.Call(form, "btnKensaku_Click", form, EventArgs.Empty), DialogResult.OK, fill);
            form.Dispose();
            return shown;
        }

        /// <summary>
        /// Searching year 5 reaches G1's check screen. The department text is handed to gakka
        /// before the English name is typed and the print is started.
        /// </summary>
        private static List<string> PrintOne(bool sotugyokou, Action<string> gakka) => Search("5", sotugyokou, f =>
        {
            gakka(Ui.Get<TextBox>(f, "txt02Gakka").Text);
            Ui.Get<TextBox>(f, "txtEnglishName").Text = "Hanako Sato";
            Ui.Call(f, "btnKensaku_Click", f, EventArgs.Empty);
        });

        /// <summary>Searches all graduates, names each "N" and the given column, ticks all and prints.</summary>
        private static List<string> NameAllAndPrint(string column) => Search("", true, f =>
        {
            // The list screen is a FormZ002StMSelect. Each row's 英字名前 becomes "N" plus another
            // column, so the asserts can tell the rows apart.
            foreach (DataRow r in ((FormZ002StMSelect)f).pTable.Rows) r["英字名前"] = "N" + r[column];
            Ui.Get<CheckBox>(f, "chkAllOn").Checked = true;
            Ui.Call(f, "btnPrint_Click", f, EventArgs.Empty);
        });

        /// <summary>
        /// Returns the text after "item: " up to the next carriage return. For example, with
        /// "HakkoNoCast: 100\r\n" and item HakkoNoCast it returns "100". It throws if the item is
        /// absent.
        /// </summary>
        private static string Line(string page, string item) => page.Split(new[] { item + ": " }, StringSplitOptions.None)[1].Split('\r')[0];

        /// <summary>
        /// Splits the preview at each "images: " marker and drops pieces that are only whitespace.
        /// Each remaining piece is then treated as one page.
        /// </summary>
        private static string[] Pages(string preview) => preview.Split(new[] { "images: " }, StringSplitOptions.None).Where(p => p.Trim() != "").ToArray();

        [Fact]
        public void OneGraduateGetsTheEnglishNameWrittenBackAndTheEnglishCertificate()
        {
            using (var db = new TestDb(Data))
            {
                string gakka = null;
                var shown = PrintOne(true, g => gakka = g);

                Assert.Equal("General Course", gakka);
                Assert.Equal("Hanako Sato", db.Scalar("select AlfaName from Sotugyo where SeitoCode='G1'"));
                // Two copies were requested with issue number 100, so the second page is expected
                // to carry 101.
                string[] pages = Pages(shown[2]);
                Assert.Contains("preview: Certificate of Graduation\r\nHakkoNoCast: 100\r\nEnglishName: Hanako Sato\r\nSeirekiBirthDayCast: 2005/04/02\r\n" +
                    "Citizenship: Japanese\r\nSotugyoko: 北高校\r\ne_gakka: General Course\r\ne_Katei: Full-time Course\r\ne_SotugyoYMD: March 1,2024\r\n" +
                    "Today: " + DateTime.Today.ToString("yyyy/MM/dd"), pages[0]);
                Assert.Contains("HakkoNoCast: 101", pages[1]);
            }
        }

        [Fact]
        public void GraduatesSharingAnEmptyCodeEachGetTheirOwnEnglishName()
        {
            // Every code is set to '' and G1's birthday is blanked. This leaves the name as the
            // only value that tells the two rows apart.
            using (var db = new TestDb(Data.Concat(new[] { "update Sotugyo set SeitoCode = ''", "update Sotugyo set BirthdaySeireki = '' where Name = '佐藤花子'" }).ToArray()))
            {
                const string names = "select group_concat(AlfaName) from (select AlfaName from Sotugyo order by Name)";
                // Naming by 名前 gives each graduate a distinct value even though their codes are
                // shared.
                NameAllAndPrint("名前");
                Assert.Equal("N佐藤花子,N鈴木次郎", db.Scalar(names));
                // Reprinting G1 alone must change only 佐藤花子's row, so 鈴木次郎 keeps N鈴木次郎.
                Assert.Contains("EnglishName: Hanako Sato", PrintOne(true, g => { })[2]);
                Assert.Equal("Hanako Sato,N鈴木次郎", db.Scalar(names));
            }
        }

        [Fact]
        public void WithoutTheGraduatedSchoolTheJapaneseLayoutIsPrinted()
        {
            using (new TestDb(Data))
                Assert.StartsWith("preview: 卒業証明書\r\nHakkoNoCast: 100\r\nName: 佐藤花子\r\nSeirekiBirthDayCast: 2005/04/02\r\nGakka: 普通科\r\nSotugyodayCast: 2024/03/01",
                    PrintOne(false, g => { })[2]);
        }

        [Fact]
        public void SeveralGraduatesAreListedAndTheTickedOnesNamedAndPrinted()
        {
            using (var db = new TestDb(Data))
            {
                var shown = NameAllAndPrint("生徒コード");

                Assert.Equal("NG1,NG2", db.Scalar("select group_concat(AlfaName) from (select AlfaName from Sotugyo order by SeitoCode)"));
                // Two copies per graduate give four pages. The issue numbers run on from 100 to
                // 103 across graduates, with NG2's pages first.
                Assert.Equal(new[] { "NG2 100", "NG2 101", "NG1 102", "NG1 103" }, Pages(shown[2]).Select(p => Line(p, "EnglishName") + " " + Line(p, "HakkoNoCast")).ToArray());
            }
        }

        [Fact]
        public void BlankEnglishDepartmentsTakeTheMastersNameOthersAreKept()
        {
            using (new TestDb(Data))
            {
                var t = new DataTable();
                t.Columns.Add("学科");
                t.Columns.Add("英字学科");
                // A single space counts as blank, so this row takes the master's General Course.
                t.Rows.Add("普通科", " ");
                t.Rows.Add("普通科", "Kept");
                // 工業科 is not in the Gakka master, so its blank English name becomes DBNull.
                t.Rows.Add("工業科", "");
                var got = (DataTable)Ui.Call(new FormSg040EnglishPrint(), "EGakkaUpdate", t);
                Assert.Equal(new object[] { "General Course", "Kept", DBNull.Value }, got.AsEnumerable().Select(r => r["英字学科"]).ToArray());
            }
        }

        [Fact]
        public void StartShowsTheGraduateAndPrintsWithTheJapaneseRemarksOrSaysThereIsNone()
        {
            using (var db = new TestDb(Data))
            {
                // These globals are expected on the preview as G_name and G_daihyo.
                ClsGlobalVar._schoolName = "県立南高校";
                ClsGlobalVar._headmasterName = "山本一郎";
                db.Exec("create table SotugyoSyoumeiBunsho (ID TEXT, BikouPrintFlag INTEGER, Bikou01 TEXT, Bikou02 TEXT, Bikou03 TEXT, Bikou04 TEXT, Bikou05 TEXT, Bikou06 TEXT)");
                // Only ID 1's remark 備考一 is expected on the Japanese certificate. ID 2's Note is
                // not.
                db.Exec("insert into SotugyoSyoumeiBunsho values ('1',1,'備考一','','','','',''),('2',1,'Note','','','','','')");
                string name = null;
                var shown = Ui.Run(() => Program.OpenSg034Check(31, 1, "G1"), DialogResult.OK, f =>
                {
                    name = Ui.Get<TextBox>(f, "txt01Name").Text + " " + Ui.Get<TextBox>(f, "txt04Birthday").Text;
                    Ui.Call(f, "btnKensaku_Click", f, EventArgs.Empty);
                });

                // The birthday 2005/04/02 is shown in Japanese era form as 平成17年4月2日.
                Assert.Equal("佐藤花子 平成17年4月2日", name);
                Assert.Contains("Sotugyoko: 北高校\r\nGakka: 普通科\r\nSotugyodayCast: 2024/03/01\r\nToday: \r\nG_name: 県立南高校\r\nKatei: 全日制\r\n" +
                    "G_daihyo: 山本一郎\r\nBikouPrintFlg: 1\r\nBikou01: 備考一", shown[0]);
                // An unknown code yields only a データ無し message, and no callback is passed.
                Assert.Equal(new[] { "データ無し: 卒業生が見つかりません: G9" }, Ui.Run(() => Program.OpenSg034Check(31, 1, "G9")));
                db.Exec("update Sotugyo set BirthdaySeireki = null where SeitoCode = 'G2'");   // no birthday recorded
                // Even with the birthday null, printing is still expected to produce the page with
                // the name.
                Assert.Contains("Name: 鈴木次郎", Ui.Run(() => Program.OpenSg034Check(31, 1, "G2"), DialogResult.OK, f => Ui.Call(f, "btnKensaku_Click", f, EventArgs.Empty))[0]);
            }
        }

        /// <summary>
        /// The check form is built with ClsPrintData already filled in, so the report layout can be
        /// chosen by reportNo and subNo directly, without a search.
        /// </summary>
        private static List<string> PrintCheck(long reportNo, long subNo, long busuu)
        {
            var form = new FormSg034Check { _printData = new ClsPrintData { ReportNo = reportNo, ReportSubNo = subNo, StudentCD = "G1", Name = "佐藤花子",
                Birthday = "2005/04/02", Gakka = "普通科", Busuu = busuu, PrtHakko = true, HakkoNo = "7" } };
            Ui.Run(() => form.Show());
            var shown = Ui.Run(() => Ui.Call(form, "btnKensaku_Click", form, EventArgs.Empty));
            form.Dispose();
            return shown;
        }

        [Fact]
        public void GraduationCertificateNumbersEachCopyAndPrintsTheGraduationDate()
        {
            using (new TestDb(Data))
            {
                // Three copies starting at issue number 7 give pages numbered 7, 8 and 9.
                string[] pages = Pages(PrintCheck(31, 1, 3)[0]);
                Assert.Equal(3, pages.Length);
                for (int i = 0; i < 3; i++)
                    Assert.Contains("HakkoNoCast: " + (7 + i) + "\r\nName: 佐藤花子\r\nSeirekiBirthDayCast: 2005/04/02\r\nSotugyoko: 北高校\r\nGakka: 普通科\r\nSotugyodayCast: 2024/03/01", pages[i]);
            }
        }

        /// <summary>
        /// Report 31 sub 2 is the Japanese certificate without the graduated school. Report 52
        /// picks its title from the sub number, and sub 9 falls back to the sub 1 title.
        /// </summary>
        [Theory]
        [InlineData(31, 2, "卒業証明書\r\nHakkoNoCast: 7\r\nName: 佐藤花子\r\nSeirekiBirthDayCast: 2005/04/02\r\nGakka")]
        [InlineData(52, 1, "不発行証明書（成績証明書）\r\nName: 佐藤花子")]
        [InlineData(52, 2, "不発行証明書（単位修得証明書）")]
        [InlineData(52, 3, "不発行証明書（調査書）")]
        [InlineData(52, 9, "不発行証明書（成績証明書）")]
        public void TheLayoutFollowsTheSubNumber(long reportNo, long subNo, string start)
        {
            using (new TestDb(Data))
                Assert.StartsWith("preview: " + start, PrintCheck(reportNo, subNo, 1)[0]);
        }
    }
}
