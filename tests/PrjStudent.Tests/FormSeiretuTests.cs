/*
 * Tests the sort-condition screen. Opening it ensures the saved row NO=1 exists in Narabikae.
 * Saving writes the chosen items, directions and department order, and builds
 * ClsGlobalVar._sortSqlKey from them. A fresh form then reads the same choices back into its combo
 * boxes.
 */
using System;
using System.Windows.Forms;
using PrjStudent.Lib;
using PrjStudent.SeiretuJyoken;
using Xunit;

namespace PrjStudent.Tests
{
    public class FormSeiretuTests
    {
        [Fact]
        public void SavedOrderIsShownAgainAndDrivesTheSortKey()
        {
            using (var db = new TestDb("insert into Gakka values ('01','普通','General'),('02','商業','Commerce')"))
            {
                var form = new FormSeiretu();
                Ui.Run(() => form.Show());
                // Just opening the screen has already created the saved row.
                Assert.Equal(1L, db.Scalar("select count(*) from Narabikae where NO=1"));
                var gakka1 = Ui.Get<ComboBox>(form, "cmbGakka01");
                // The department list starts with a blank entry, followed by the master names in
                // code order.
                Assert.Equal(new object[] { "", "普通", "商業" }, new ArrayListView(gakka1.Items).Items);

                Ui.Get<ComboBox>(form, "cmbKoumoku1").SelectedItem = "学科";
                // Index 1 is the descending direction, as the built key shows.
                Ui.Get<ComboBox>(form, "cmbSort1").SelectedIndex = 1;
                Ui.Get<ComboBox>(form, "cmbKoumoku2").SelectedItem = "出席番号";
                Ui.Get<ComboBox>(form, "cmbSort2").SelectedIndex = 0;
                gakka1.SelectedItem = "商業";
                var shown = Ui.Run(() => Ui.Call(form, "btnTouroku_Click", form, EventArgs.Empty));
                Assert.Contains(shown, m => m.Contains("登録しました"));
                form.Dispose();

                // The chosen department ranks 1 and all others 11, and the descending flag applies
                // to that rank, followed by the attendance number ascending.
                Assert.Equal(" order by case Gakka when '商業' then 1 else 11 end desc,SyssekiNo", ClsGlobalVar._sortSqlKey);

                var again = new FormSeiretu();
                Ui.Run(() => again.Show());
                Assert.Equal("学科", Ui.Get<ComboBox>(again, "cmbKoumoku1").SelectedItem);
                Assert.Equal(1, Ui.Get<ComboBox>(again, "cmbSort1").SelectedIndex);
                Assert.Equal("出席番号", Ui.Get<ComboBox>(again, "cmbKoumoku2").SelectedItem);
                Assert.Equal("商業", Ui.Get<ComboBox>(again, "cmbGakka01").SelectedItem);
                again.Dispose();
            }
        }

        /// <summary>
        /// Copies the combo items into an array so that Assert.Equal can compare them with the
        /// expected values.
        /// </summary>
        private sealed class ArrayListView
        {
            public readonly object[] Items;
            public ArrayListView(ComboBox.ObjectCollection c) { Items = new object[c.Count]; c.CopyTo(Items, 0); }
        }
    }
}
