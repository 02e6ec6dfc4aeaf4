/*
 * Checks the English certificate screen for enrolled students. Search opens FormZ071EnglishPrint,
 * enters a student code and the graduation date R 09/03/01, and presses search. With a single
 * matching code, the callback gets a check screen. With an empty code, it gets a grid listing
 * every student. Both tests expect typed English names to be written back to SeitoDaicyo.AlfaName.
 * They also expect the certificate to show the date as March 1,2027, which is Reiwa 9.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PrjStudent.Lib;
using PrjStudent.Print;
using Xunit;

namespace PrjStudent.Tests
{
    public class FormZ071EnglishPrintTests
    {
        /// <summary>
        /// The Kanri update supplies the English school name and address that the certificate
        /// prints. The Gakka row maps 普通 to General Course. S2 has a null AlfaName, which the list
        /// test relies on.
        /// </summary>
        const string Setup = "update Kanri set e_SchoolName='Sakura High School', e_Address='1 Sakura, Tokyo';" +
            "insert into Gakka values ('01','普通','General Course');" +
            "insert into SeitoDaicyo (SeitoCode, Gakka, Gakunen, Class, SyssekiNo, Name, AlfaName, SeirekiBirthDay, ZaigakuCD) values" +
            " ('S1','普通','3','1',1,'山田太郎','Old Name','2008/04/02','在学'), ('S2','普通','3','1',2,'佐藤花子',null,'2008/05/03','在学')";

        /// <summary>Searches with the graduation date R09/03/01; onForm gets the check screen or the list.</summary>
        static List<string> Search(string code, Action<Form> onForm)
        {
            new ClsKihonDB().GetDBSeitKihonData();
            var form = new FormZ071EnglishPrint();
            Ui.Run(() => form.Show());
            Ui.Get<TextBox>(form, "txt00Code").Text = code;
            Ui.Get<TextBox>(form, "txt07SotugyoYoteiWareki").Text = "R";
            Ui.Get<MaskedTextBox>(form, "msk01SotugyoYoteiDate").Text = "09/03/01";
            var shown = Ui.Run(() => Ui.Call(form, "btnKensaku_Click", form, EventArgs.Empty), DialogResult.OK, onForm);
            form.Dispose();
            return shown;
        }

        [Fact]
        public void OneHitWritesTheEnglishNameBackAndPrintsTheEnglishCertificate()
        {
            using (var db = new TestDb(Setup))
            {
                Directory.CreateDirectory(Path.Combine(db.Dir, "Pic"));
                // A 1x1 bitmap is enough here. The preview is then expected to list kouinImage
                // among its items.
                new Bitmap(1, 1).Save(Path.Combine(db.Dir, "Pic", "Kouin.jpg"));   // the school seal
                string stored = null;
                var shown = Search("S1", f =>
                {
                    // The values are read before the name is overwritten. This shows that the
                    // screen starts with the stored AlfaName and the English department name from
                    // the Gakka master.
                    stored = Ui.Get<TextBox>(f, "txtEnglishName").Text + "/" + Ui.Get<TextBox>(f, "txt02Gakka").Text;
                    Ui.Get<TextBox>(f, "txtEnglishName").Text = "Taro Yamada";
                    // Pressing search on the check screen saves the new name and prints. shown[1]
                    // is the update confirmation and shown[2] is the preview.
                    Ui.Call(f, "btnKensaku_Click", f, EventArgs.Empty);
                });

                Assert.Equal("Old Name/General Course", stored);
                Assert.Equal("Taro Yamada", db.Scalar("select AlfaName from SeitoDaicyo where SeitoCode='S1'"));
                Assert.Equal("確認: 選択生徒の在校生データ（英字名前）を更新しました。", shown[1]);
                // Citizenship and e_Katei are not set in Setup but are still expected on the
                // certificate.
                foreach (string line in new[] { "EnglishName: Taro Yamada", "Citizenship: Japanese", "e_gakka: General Course",
                    "e_Katei: Full-time Course", "e_SotugyoYMD: March 1,2027", "G_schoolname: Sakura High School", "G_address: 1 Sakura, Tokyo", "images: kouinImage" })
                    Assert.Contains(line, shown[2]);
            }
        }

        [Fact]
        public void ListStopsOnAMissingNameOrNationalityAndElsePrintsTheTypedNames()
        {
            using (var db = new TestDb(Setup))
            {
                object unsaved = null;
                var shown = Search("", f =>
                {
                    var grid = Ui.Get<DataGridView>(f, "dataGridViewEx1");
                    grid.CurrentCell = grid.Rows[0].Cells[7];   // as a click on the row leaves it
                    // Both students are ticked, but only row 0 gets an English name, so the first
                    // Print must stop on S2.
                    grid.Rows[0].Cells[0].Value = grid.Rows[1].Cells[0].Value = true;
                    grid.Rows[0].Cells[8].Value = "Taro Yamada";
                    Ui.Call(f, "Print");        // S2 has no English name
                    grid.Rows[1].Cells[8].Value = "Hanako Sato";
                    // S2 now has a name, but column 11 is blanked, so the second Print fails on
                    // nationality instead.
                    grid.Rows[1].Cells[11].Value = "";
                    Ui.Call(f, "Print");        // S2 has no nationality
                    // This is read after two failed prints. It stays 'Old Name',NULL, which shows
                    // that a failed check writes nothing.
                    unsaved = db.Scalar("select group_concat(quote(AlfaName)) from (select AlfaName from SeitoDaicyo order by SeitoCode)");
                    grid.Rows[1].Cells[11].Value = "Japanese";
                    // The third Print passes. Its confirmation is shown[3] and its preview is
                    // shown[4], making five entries in all.
                    Ui.Call(f, "Print");
                });

                Assert.StartsWith("入力エラー: 選択生徒の「英字名前」が入力されていません。", shown[0]);
                Assert.StartsWith("入力エラー: 選択生徒の「英字国籍」が入力されていません。", shown[1]);
                Assert.Equal("'Old Name',NULL", unsaved);
                Assert.Equal("確認: 選択生徒の在校生データ（英字名前）を更新しました。", shown[3]);
                Assert.Equal("Taro Yamada,Hanako Sato", db.Scalar("select group_concat(AlfaName) from (select AlfaName from SeitoDaicyo order by SeitoCode)"));
                Assert.Matches("EnglishName: Taro Yamada[\\s\\S]*EnglishName: Hanako Sato", shown[4]);
                Assert.Contains("e_SotugyoYMD: March 1,2027", shown[4]);
                Assert.Equal(5, shown.Count);
            }
        }
    }
}
