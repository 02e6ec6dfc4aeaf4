/*
 * Checks the master and register database classes and two small helpers. ClsClassMasterDB creates,
 * reads and saves the class master, sets graduation categories and is used by
 * ClsPrintGlobal.Class_Update. ClsSotuSyoumeiBunMasDB creates the certificate remarks table.
 * ClsJyuyoDaicyoDB stores groups of register rows keyed by year, course and category, which Group
 * sets as globals. The rollback test expects any failing row, whether a duplicate or a row stopped
 * by a trigger, to leave the database as it was before the call. The sort list and WHERE builder
 * tests need no database.
 */
using System.Data;
using System.Linq;
using PrjStudent.MasterToroku;
using PrjStudent.Print;
using PrjStudent.Print.Sotugyo;
using PrjStudent.Print.Sotugyo.JyuyoDaicyo;
using PrjStudent.SeiretuJyoken;
using Xunit;

namespace PrjStudent.Tests
{
    public class MasterRegisterTests
    {
        /// <summary>
        /// SyosyoNo 5 and 6 are set here so the category update can be seen clearing them.
        /// </summary>
        const string Students = "insert into SeitoDaicyo (SeitoCode, Name, SyosyoNo, ParentAddress2) values ('S1','一郎',5,'一丁目'),('S2','二郎',6,'二丁目')";

        static string Rows(DataTable t, string col) => string.Join(",", t.Rows.Cast<DataRow>().Select(r => r[col].ToString()));

        [Fact]
        public void ClassMasterIsCreatedReadReplacedAndSetsGraduationCategory()
        {
            using (var db = new TestDb(Students))
            {
                var cls = new ClsClassMasterDB();
                // Each check method returns false on the first call and true on the next.
                // Afterwards the table exists and accepts inserts.
                Assert.False(cls.ClassMasterChk());
                Assert.True(cls.ClassMasterChk());
                db.Exec("insert into ClassMaster values ('1','A組'),('2','B組'),('3','C組')");

                DataTable t = cls.SelectDB();
                t.Rows[0]["Class"] = "甲組";
                // A deleted row stays in Rows until AcceptChanges, so Rows[2] below is still the
                // C組 row with ID 3.
                t.Rows[1].Delete();
                t.Rows.Add("4", "D組");
                t.Rows[2]["ID"] = "5";       // an edited ID replaces the old one
                Assert.True(cls.DB_Update(t));
                DataTable saved = cls.SelectDB();
                Assert.Equal("1,4,5", Rows(saved, "ID"));
                // ID 2 is gone, the new row 4 is present, and C組 now sits under ID 5.
                Assert.Equal("甲組,D組,C組", Rows(saved, "Class"));

                var kubun = new DataTable();
                kubun.Columns.Add("SeitoCode"); kubun.Columns.Add("SotugyouKubunCD"); kubun.Columns.Add("SotugyouKubun");
                kubun.Rows.Add("S1", "2", "修了");
                kubun.Rows.Add("S2", "1", " ");
                // S2's category name is a single space and is expected to be stored empty.
                // SyosyoNo is expected to be cleared for both students.
                Assert.True(cls.DB_Update2(kubun));
                var s = db.Query("select * from SeitoDaicyo order by SeitoCode");
                Assert.Equal("2,1", Rows(s, "SotugyouKubunCD"));
                Assert.Equal("修了,", Rows(s, "SotugyouKubun"));
                Assert.Equal(",", Rows(s, "SyosyoNo"));

                var print = new DataTable();
                print.Columns.Add("Class");
                print.Rows.Add("1"); print.Rows.Add("9");
                // Class IDs found in the master are replaced with class names. ID 9 has no master
                // row and stays as it is.
                ClsPrintGlobal.Class_Update(print);
                Assert.Equal("甲組,9", Rows(print, "Class"));
            }
        }

        [Fact]
        public void CertificateRemarksAreCreatedWithTwoEmptyRows()
        {
            using (new TestDb())
            {
                var mas = new ClsSotuSyoumeiBunMasDB();
                Assert.False(mas.SotugyoSyoumeiBunshoChk());
                Assert.True(mas.SotugyoSyoumeiBunshoChk());
                DataTable t = mas.SelectDB();
                Assert.Equal("1,2", Rows(t, "ID"));
                Assert.Equal("0,0", Rows(t, "BikouPrintFlag"));
            }
        }

        [Fact]
        public void AwardRegisterStoresAGroupNumberedFromOneAndReplacesOnlyThatGroup()
        {
            using (var db = new TestDb(Students))
            {
                var reg = new ClsJyuyoDaicyoDB();
                Assert.False(reg.SotuJyuyoDaicyoReprintChk());
                Assert.True(reg.SotuJyuyoDaicyoReprintChk());
                // An empty FukuTannin column is added to the SeitoDaicyo columns and passed with
                // them to DB_Proc.
                DataTable two = db.Query("select *, '' as FukuTannin from SeitoDaicyo order by SeitoCode");

                // Storing the same two students under 2023 and then 2024 creates two separate
                // groups of Seq 1 and 2.
                Group("2023", 1);
                Assert.True(reg.DB_Proc(two));
                Group("2024", 1);
                Assert.True(reg.DB_Proc(two));
                Assert.Equal(2, reg.GetMaxSeqNo("2024", "全日制", 1));
                Assert.Equal(0, reg.GetMaxSeqNo("2024", "全日制", 2));

                // AcceptChanges drops the deleted S1 row, so only S2 is stored again. The 2024
                // group is rebuilt from Seq 1 while the 2023 group is untouched.
                two.Rows[0].Delete(); two.AcceptChanges();
                Assert.True(reg.DB_Proc(two));
                DataTable t = reg.SelectDB("SeirekiSotugyoYear = '2024'", "Seq");
                Assert.Equal("1", Rows(t, "Seq"));
                Assert.Equal("S2/二丁目", t.Rows[0]["SeitoCode"] + "/" + t.Rows[0]["ParentAddress2"]);
                Assert.Equal("1,2", Rows(reg.SelectDB("SeirekiSotugyoYear = '2023'", "Seq"), "Seq"));
            }
        }

        static void Group(string year, int kubun)
        {
            ClsGlobalVar._seirekiSotugyoYear = year;
            ClsGlobalVar._course = "全日制";
            ClsGlobalVar._sotugyouKubunCD = kubun;
        }

        [Fact]
        public void AFailingRowUndoesTheWholeCall()
        {
            using (var db = new TestDb(Students))
            {
                // The trigger aborts any update of S2, so a batch that updates S2 is expected to
                // fail.
                db.Exec("create trigger bad before update on SeitoDaicyo when new.SeitoCode = 'S2' begin select raise(abort, 'bad'); end");
                var cls = new ClsClassMasterDB();
                cls.ClassMasterChk();
                db.Exec("insert into ClassMaster values ('1','A組')");
                DataTable t = cls.SelectDB();
                t.Rows[0]["Class"] = "甲組";
                // Two identical new rows are added next to the rename. The call is expected to
                // fail and leave even the rename unsaved.
                t.Rows.Add("2", "B組"); t.Rows.Add("2", "B組");
                Assert.False(cls.DB_Update(t));
                Assert.Equal("A組", Rows(cls.SelectDB(), "Class"));

                var kubun = new DataTable();
                kubun.Columns.Add("SeitoCode"); kubun.Columns.Add("SotugyouKubunCD"); kubun.Columns.Add("SotugyouKubun");
                kubun.Rows.Add("S1", "2", "修了"); kubun.Rows.Add("S2", "2", "修了");
                // S1 is written before S2 fails, so SyosyoNo staying 5 shows that the whole batch
                // is undone.
                Assert.False(cls.DB_Update2(kubun));
                Assert.Equal("5", db.Scalar("select SyosyoNo from SeitoDaicyo where SeitoCode = 'S1'").ToString());

                var reg = new ClsJyuyoDaicyoDB();
                reg.SotuJyuyoDaicyoReprintChk();
                Group("2024", 1);
                DataTable two = db.Query("select *, '' as FukuTannin from SeitoDaicyo order by SeitoCode");
                Assert.True(reg.DB_Proc(two));
                db.Exec("create trigger bad2 before insert on SotuJyuyoDaicyoReprint when new.SeitoCode = 'S2' begin select raise(abort, 'bad'); end");
                two.Rows[0]["Name"] = "変更";
                // S2's insert is aborted. Names still being 一郎,二郎 shows that both the rename and
                // any removal of the old group are undone.
                Assert.False(reg.DB_Proc(two));
                Assert.Equal("一郎,二郎", Rows(reg.SelectDB("", "Seq"), "Name"));
            }
        }

        [Fact]
        public void SortListsShowTheirDirectionAndTakeNonNumbersAsAscending()
        {
            var list = new ClsSortBList();
            // Calling Init twice must not duplicate entries. The defaults are four ascending keys,
            // and ClsSortLIst ends with three entries.
            list.Init(); list.Init();
            // In Set, "1" after the comma means descending, and any non-number means ascending.
            list.Set("学科,1");
            list.Set("性別,x");
            Assert.Equal("学年 昇順,学科 昇順,クラス 昇順,出席番号 昇順,学科 降順,性別 昇順",
                string.Join(",", list.Cast<ClsSortB>().Select(b => { var i = b.GetListViewItem(); return i.Text + " " + i.SubItems[1].Text; })));
            var gakka = new ClsSortLIst();
            gakka.Init(); gakka.Init();
            Assert.Equal(3, gakka.Count);
        }

        [Fact]
        public void WhereBuilderStartsWithWhereThenJoinsWithAnd()
        {
            var w = new ClsPrintUtility();
            w.DbSetuzokusi("a=1");
            w.DbSetuzokusi("b=2");
            Assert.Equal(" where a=1 and b=2", w.GetWhere());
            w.Clear();
            w.DbSetuzokusi("c=3");
            Assert.Equal(" where c=3", w.GetWhere());
            // The static overload gives " where " for 0 and " and " for 1.
            Assert.Equal(" where ", ClsPrintUtility.DbSetuzokusi(0));
            Assert.Equal(" and ", ClsPrintUtility.DbSetuzokusi(1));
        }
    }
}
