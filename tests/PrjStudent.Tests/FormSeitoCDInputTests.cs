/*
 * Checks the student-code input screen that leads to the label screen. Enter opens the form,
 * writes codes into the form's input table, presses 決定 and returns the list that Ui.Run gives
 * back. The first test sets the shared ClsGlobalVar._sortSqlKey to a descending order and puts the
 * old value back before asserting. It expects the known codes in that order, all ticked, and a
 * preview of only the rows that were ticked. The second test expects a single message and no label
 * screen when no code is typed or no typed code exists.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrjStudent.Print;
using Xunit;

namespace PrjStudent.Tests
{
    public class FormSeitoCDInputTests
    {
        /// <summary>
        /// The doubled quote in 'O''5' is SQL escaping, so the stored code is O'5. The SyssekiNo
        /// values 3, 7 and 5 make the descending sort give O'5, S003, S001.
        /// </summary>
        private const string Students = "insert into SeitoDaicyo (SeitoCode, SyssekiNo, Name, ParentName, PostNo, ParentAddress) values " +
            "('S001',3,'鈴木','鈴木父','200-0002','横浜市2'),('O''5',7,'佐藤','佐藤父','300-0003','千葉市3'),('S003',5,'山田','山田父','100-0001','東京都1')";

        /// <summary>Types the codes into the input rows after the first (it holds the grid's open editor), presses
        /// 決定 and hands the label screen to onForm.</summary>
        private static List<string> Enter(string[] codes, System.Action<Form> onForm = null)
        {
            var form = new FormSeitoCDInput();
            Ui.Run(() => form.Show());
            var input = Ui.Get<DataTable>(form, "_tableData");
            for (int i = 0; i < codes.Length; i++) input.Rows[i + 1]["SeitoCode"] = codes[i];
            // The returned list holds the messages and previews in the order they appeared, which
            // is why the tests index into it.
            var shown = Ui.Run(() => Ui.Call(form, "Cmd_Enter_Click", null, null), DialogResult.OK, onForm);
            form.Dispose();
            return shown;
        }

        [Fact]
        public void KnownCodesReachTheLabelScreenInSortOrderAndTickedRowsPrint()
        {
            string key = ClsGlobalVar._sortSqlKey;
            // Sorting by SyssekiNo descending puts 佐藤 (7) first, 山田 (5) second and 鈴木 (3) last on
            // the label screen.
            ClsGlobalVar._sortSqlKey = " order by SyssekiNo desc";
            using (new TestDb(Students))
            {
                string[] handed = null;
                // NOPE does not exist and "" is blank, so only the three known codes are expected
                // to reach the label screen.
                var shown = Enter(new[] { "S001", "NOPE", "", "O'5", "S003" }, f =>
                {
                    var rows = Ui.Get<DataTable>(f, "_table").Rows.Cast<DataRow>().ToList();
                    handed = rows.Select(r => r["SeitoCode"] + ":" + r["ckk"]).ToArray();
                    // Printing with nothing ticked gives shown[0], the "no student selected"
                    // confirmation.
                    rows.ForEach(r => r["ckk"] = false);
                    Ui.Call(f, "btnPrint_Click", null, null);
                    // Rows 0 and 2 are O'5 and S001, so the preview lists 佐藤's address before 鈴木's
                    // and leaves 山田 out.
                    rows[2]["ckk"] = rows[0]["ckk"] = true;
                    Ui.Call(f, "btnPrint_Click", null, null);
                    Ui.Call(f, "btnEnd_Click", null, null);
                });
                ClsGlobalVar._sortSqlKey = key;

                Assert.Equal(new[] { "O'5:True", "S003:True", "S001:True" }, handed);
                Assert.Equal(2, shown.Count);
                Assert.Equal("確認: 生徒が選択されていません。", shown[0]);
                Assert.Matches("PostNo: 300-0003.*ParentAddress: 千葉市3.*ParentName: 佐藤父.*PostNo: 200-0002", shown[1].Replace("\r\n", " "));
                Assert.DoesNotContain("山田", shown[1]);
            }
        }

        [Theory]
        [InlineData(new string[0], "確認: 生徒コードが入力されていません。")]
        [InlineData(new[] { "NOPE", "S00" }, "確認: 生徒コードが存在しません。")]
        public void NoCodeOrOnlyUnknownCodesShowTheMessageAndNoLabelScreen(string[] codes, string message)
        {
            using (new TestDb(Students))
            {
                bool opened = false;
                // The callback would only run if a label screen opened, so opened staying false
                // shows that no screen opened.
                Assert.Equal(new[] { message }, Enter(codes, f => { opened = true; f.Close(); }));
                Assert.False(opened);
            }
        }
    }
}
