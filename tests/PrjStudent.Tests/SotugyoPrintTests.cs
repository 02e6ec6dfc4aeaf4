/*
 * Drives the graduation certificate print screen and its check screen against a fresh SQLite
 * database for each test. Db seeds the students, the school and the remarks, and Search fills the
 * search fields. Each test then calls the screen's click handlers through Ui.Call inside Ui.Run,
 * which answers message boxes and records them and print previews as text. Ui.Values then pulls
 * one item out of each recorded page. The tests share static state, such as StaticDB.DBPathName
 * and the ClsGlobalVar remark fields, so the assembly attribute disables parallel runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PrjStudent.Lib;
using PrjStudent.Print;
using ClsSotuSyoumeiBunshoDB = PrjStudent.Print.Sotugyo.ClsSotuSyoumeiBunshoDB;
using Xunit;

namespace PrjStudent.Tests
{
    public class SotugyoPrintTests
    {
        /// <summary>Enrolled students of grades 3 and 2, a graduate, the school, and the Japanese remarks.</summary>
        private static TestDb Db()
        {
            var db = new TestDb("update Kanri set SchoolName = '県立南高校', HeadmasterName = '山本一郎'",
                "insert into SeitoDaicyo (SeitoCode, Gakka, Gakunen, Class, SyssekiNo, Name, NameKana, ZaigakuCD, SeirekiBirthDay) values " +
                "('1001', '普通科', '3', '1', 1, '佐藤花子', 'さとう', '在学', '2006/04/02'), ('1002', '普通科', '3', '2', 2, '鈴木次郎', 'すずき', '在学', '2005/09/30'), " +
                "('2001', '普通科', '2', '1', 1, '田中四郎', 'たなか', '在学', '2007/05/05'), " +
                "('9001', '普通科', '3', '1', 9, '山田一子', 'やまだ', '卒業', '2004/01/01')");
            new ClsSotuSyoumeiBunshoDB().GetDBBunshoData("1");
            // SQLite's || concatenates, so each remark row takes values from its own ID: ID 1
            // gives flag 1, 備考1 and 末尾1, and ID 2 gives flag 2, 備考2 and 末尾2. Later asserts can
            // tell which ID was loaded from these values.
            db.Exec("update SotugyoSyoumeiBunsho set BikouPrintFlag = ID, Bikou01 = '備考' || ID, Bikou06 = '末尾' || ID");
            new ClsKihonDB().GetDBSeitKihonData();
            return db;
        }

        /// <summary>
        /// busuu is the number of copies per student. Show runs inside Ui.Run so that any message
        /// box raised while loading is answered instead of blocking.
        /// </summary>
        private static FormZ031SotugyoPrint Search(string code, string gakka, string hakkoNo, int busuu)
        {
            var form = new FormZ031SotugyoPrint();
            Ui.Run(() => form.Show());
            Ui.Get<TextBox>(form, "txt00Code").Text = code;
            Ui.Get<TextBox>(form, "txt05Gakka").Text = gakka;
            Ui.Get<TextBox>(form, "txt08HakkoNo").Text = hakkoNo;
            Ui.Get<NumericUpDown>(form, "numBusuu").Value = busuu;
            return form;
        }

        /// <summary>Clicks the first two rows of the list, as a user ticks them, then prints.</summary>
        private static void TickTwoAndPrint(Form f)
        {
            var grid = Ui.Get<DataGridView>(f, "dataGridViewEx1");
            for (int i = 0; i < 2; i++)
            {
                // Moves the current cell as a real click would, before calling the handler with
                // the same column 2 and row i.
                grid.CurrentCell = grid.Rows[i].Cells[2];
                Ui.Call(f, "dataGridViewEx1_CellClick", grid, new DataGridViewCellEventArgs(2, i));
            }
            Ui.Call(f, "btnPrint_Click", f, EventArgs.Empty);
        }

        [Fact]
        public void OneHitOpensTheCheckScreenAndPrintsEachCopyWithItsNumber()
        {
            using (Db())
            {
                var form = Search("1001", "", "100", 2);
                // The expected graduation year is the coming March: on 2024-05-10 the month is at
                // least 4, giving 2025; on 2025-02-01 it also gives 2025.
                int year = DateTime.Today.Month >= 4 ? DateTime.Today.Year + 1 : DateTime.Today.Year;
                Assert.Equal(ClsUtility.SeirekiToWarekiSlash(""), Ui.Get<MaskedTextBox>(form, "msk00HakkoDate").Text);
                Assert.Equal(ClsUtility.SeirekiToWarekiSlash(year + "/03/01"), Ui.Get<MaskedTextBox>(form, "msk01SotugyoYoteiDate").Text);
                string shown = null;
                // A single hit opens the check screen, which onForm receives. onForm reads the
                // screen's five fields, then clicks its search, which prints; the resulting
                // preview is the only thing recorded.
                var seen = Ui.Run(() => Ui.Call(form, "btnKensaku_Click", form, EventArgs.Empty), onForm: f =>
                {
                    shown = string.Join(",", new[] { "txt00Code", "txt01Name", "txt02Gakka", "txt03Gakunen", "txt04Birthday" }.Select(n => Ui.Get<TextBox>(f, n).Text));
                    Ui.Call(f, "btnKensaku_Click", f, EventArgs.Empty);
                });
                form.Dispose();
                // The birthday is shown here in era form, while the preview below keeps the
                // Western date 2006/04/02.
                Assert.Equal("1001,佐藤花子,普通科,3,平成18年4月2日", shown);
                string preview = Assert.Single(seen);
                Assert.Equal("佐藤花子,佐藤花子", Ui.Values(preview, "Name"));
                // With issue number 100 and two copies, each copy gets its own number: 100, then
                // 101.
                Assert.Equal("100,101", Ui.Values(preview, "HakkoNoCast"));
                Assert.Equal("2006/04/02,2006/04/02", Ui.Values(preview, "SeirekiBirthDayCast"));
                Assert.Equal(year + "/03/01", Ui.Values(preview, "SotugyodayCast").Split(',')[0]);
                Assert.Equal(DateTime.Today.ToString("yyyy/MM/dd"), Ui.Values(preview, "Today").Split(',')[0]);
                // An empty images value means no photo is printed for a student with no file in
                // Pic.
                foreach (string s in new[] { "G_name: 県立南高校", "G_daihyo: 山本一郎", "Katei: 全日制", "BikouPrintFlg: 1", "Bikou01: 備考1", "Bikou06: 末尾1", "images: \r\n" })
                    Assert.Contains(s, preview);
            }
        }

        /// <summary>Full-time lists only Kanri.MaxGakunen; the numbers count over copies, then students.</summary>
        [Fact]
        public void SeveralHitsOpenTheListOfTheTopGradeAndNumberAllTickedCopies()
        {
            using (Db())
            {
                var form = Search("", "普通", "100", 2);
                string listed = null;
                var seen = Ui.Run(() => Ui.Call(form, "btnKensaku_Click", form, EventArgs.Empty), onForm: f =>
                {
                    DataTable list = Ui.Get<DataTable>(f, "_DtDisp");
                    listed = string.Join(",", list.Rows.Cast<DataRow>().Select(r => r["生徒コード"]));
                    // Printing with nothing ticked only gives the confirmation message, which is
                    // seen[0]. The ticked print that follows becomes seen[1].
                    Ui.Call(f, "btnPrint_Click", f, EventArgs.Empty);
                    TickTwoAndPrint(f);
                });
                form.Dispose();
                // 2001 is in grade 2 and 9001 has graduated, so only the two enrolled grade 3
                // students are listed.
                Assert.Equal("1001,1002", listed);
                Assert.Equal("確認: 生徒が選択されていません。", seen[0]);
                Assert.Equal("佐藤花子,佐藤花子,鈴木次郎,鈴木次郎", Ui.Values(seen[1], "Name"));
                // Numbers run through one student's copies before the next student: 佐藤 gets 100
                // and 101, and 鈴木 gets 102 and 103.
                Assert.Equal("100,101,102,103", Ui.Values(seen[1], "HakkoNoCast"));
            }
        }

        [Fact]
        public void ListPrintsThePhotoOnThePageOfEachStudentWhoHasOne()
        {
            using (var db = Db())
            {
                Directory.CreateDirectory(Path.Combine(db.Dir, "Pic"));
                // The photo file is named by student code and exists only for 1002. The preview's
                // images values are therefore empty for the first page and "image" for the second.
                new Bitmap(2, 2).Save(Path.Combine(db.Dir, "Pic", "1002.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
                var form = Search("", "普通", "", 1);
                var seen = Ui.Run(() => Ui.Call(form, "btnKensaku_Click", form, EventArgs.Empty), onForm: f =>
                {
                    TickTwoAndPrint(f);
                });
                form.Dispose();
                Assert.Equal("佐藤花子,鈴木次郎", Ui.Values(seen.Single(), "Name"));
                Assert.Equal(",image", Ui.Values(seen.Single(), "images"));
            }
        }

        [Fact]
        public void NoIssueNumberWhenItIsNotANumberOrItsPrintIsOff()
        {
            using (Db())
            {
                // "A1" is not a number, and "100" has its print flag off. Both cases leave the
                // number empty on both copies, which joins to ",".
                foreach (var (no, prt) in new[] { ("A1", true), ("100", false) })
                {
                    // Filling _printData directly skips the print screen and opens the check
                    // screen with a ready request.
                    var check = new FormZ000StCheck("Sotugyo") { _printData = new ClsPrintData
                    {
                        ReportNo = 3, StudentCD = "1002", HakkoNo = no, PrtHakko = prt, Busuu = 2, SotugyoYMD = "2025/03/01", Katei = "全日制",
                    } };
                    var seen = Ui.Run(() => { check.Show(); Ui.Call(check, "btnKensaku_Click", check, EventArgs.Empty); });
                    check.Dispose();
                    Assert.Equal(",", Ui.Values(seen.Single(), "HakkoNoCast"));
                }
            }
        }

        [Fact]
        public void SearchStopsWithAMessageWhenTheIssueDateIsClearedOrNothingMatches()
        {
            using (Db())
            {
                // 9001 has graduated, so the first search finds nothing. Clearing the date then
                // gives the input error. With chk01Hakko unchecked, the date check is passed and
                // the search again finds nothing.
                var form = Search("9001", "", "", 1);
                var seen = Ui.Run(() => Ui.Call(form, "btnKensaku_Click", form, EventArgs.Empty));
                Ui.Get<MaskedTextBox>(form, "msk00HakkoDate").Text = "";
                seen.AddRange(Ui.Run(() => Ui.Call(form, "btnKensaku_Click", form, EventArgs.Empty)));
                Ui.Get<CheckBox>(form, "chk01Hakko").Checked = false;
                seen.AddRange(Ui.Run(() => Ui.Call(form, "btnKensaku_Click", form, EventArgs.Empty)));
                form.Dispose();
                Assert.Equal(new[] { "データ無し: 設定されたデータはありません", "入力エラー: 発行日付が設定されていません", "データ無し: 設定されたデータはありません" }, seen);
            }
        }

        [Fact]
        public void RemarksOfIdOneAndTwoGoToTheJapaneseAndEnglishFields()
        {
            using (Db())
            {
                // Both first fields are cleared so the asserts can see which call wrote which
                // field.
                ClsGlobalVar._sotuSyoumei_Bikou01 = ClsGlobalVar._sotuSyoumei_e_Bikou01 = "";
                new ClsSotuSyoumeiBunshoDB().GetDBBunshoData("2");
                // ID 2 fills the English fields and leaves the Japanese Bikou01 empty. The later
                // call for ID 1 leaves e_Bikou01 at 備考2, so each ID writes only its own set of
                // fields.
                Assert.Equal((2L, "備考2", "末尾2", ""), (ClsGlobalVar._sotuSyoumei_BikouPrintFlag, ClsGlobalVar._sotuSyoumei_e_Bikou01,
                    ClsGlobalVar._sotuSyoumei_e_Bikou06, ClsGlobalVar._sotuSyoumei_Bikou01));
                new ClsSotuSyoumeiBunshoDB().GetDBBunshoData("1");
                Assert.Equal((1L, "備考1", "末尾1", "備考2"), (ClsGlobalVar._sotuSyoumei_BikouPrintFlag, ClsGlobalVar._sotuSyoumei_Bikou01,
                    ClsGlobalVar._sotuSyoumei_Bikou06, ClsGlobalVar._sotuSyoumei_e_Bikou01));
            }
        }
    }
}
