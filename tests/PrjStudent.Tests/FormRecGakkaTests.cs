/*
 * Tests the recovery of graduates' English department names from the Gakka master for each mode
 * radio button. Mode 1 overwrites every row of the chosen department. Mode 2 fills only null or
 * empty names in any department. Mode 3 overwrites every department found in the master. A
 * department missing from the master, like 工業 here, is never changed. With an empty master, mode 1
 * asks for a department and writes nothing.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace PrjStudent.Tests
{
    public class FormRecGakkaTests
    {
        // Graduates S1..S4: 普通/null, 商業/'', 商業/'Old', 工業 (not in the master)/''; 商業 is picked.
        [Theory]
        [InlineData(1, "NULL,'Commerce','Commerce',''")]
        [InlineData(2, "'General','Commerce','Old',''")]
        [InlineData(3, "'General','Commerce','Commerce',''")]
        public void EachModeSetsTheMastersEnglishNameOnItsRowsOnly(int mode, string expected)
        {
            using (var db = new TestDb("insert into Gakka values ('01','普通','General'),('02','商業','Commerce')",
                "insert into Sotugyo (SeitoCode, Gakka, e_Gakka) values ('S1','普通',null),('S2','商業',''),('S3','商業','Old'),('S4','工業','')"))
            {
                var form = new FormRecGakka();
                Ui.Run(() => form.Show());
                // 商業 is chosen; only mode 1 limits the update to it.
                Ui.Get<ComboBox>(form, "cmb00Gakka").SelectedItem = "商業";
                Ui.Get<RadioButton>(form, "Rbt0" + mode + "Syubetu").Checked = true;
                var shown = Ui.Run(() => Ui.Call(form, "BtnJikko_Click", form, EventArgs.Empty));
                form.Dispose();

                Assert.Equal(new[] { "メッセージ: リカバリー処理が完了しました" }, shown);
                // quote() tells NULL apart from '', and the rows are ordered by code so the list
                // lines up with S1 to S4.
                Assert.Equal(expected, db.Scalar("select group_concat(quote(e_Gakka)) from (select e_Gakka from Sotugyo order by SeitoCode)"));
            }
        }

        [Fact]
        public void EmptyMasterInModeOneAsksForADepartment()
        {
            using (var db = new TestDb("insert into Sotugyo (SeitoCode, Gakka, e_Gakka) values ('S1','普通','Old')"))
            {
                var form = new FormRecGakka();
                Ui.Run(() => form.Show());
                var shown = Ui.Run(() => Ui.Call(form, "BtnJikko_Click", form, EventArgs.Empty));
                form.Dispose();

                // The mode 1 default needs a department, so only this prompt appears.
                Assert.Equal(new[] { "確認: 学科を指定して下さい。" }, shown);
                Assert.Equal("Old", db.Scalar("select e_Gakka from Sotugyo"));
            }
        }
    }
}
