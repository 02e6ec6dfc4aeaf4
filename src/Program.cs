/*
 * Start-up entry point. It resolves the main and graduate database paths from app settings and
 * creates the main database from db/schema.sql when its file is missing. It then loads basic data
 * through ClsKihonDB and opens the screen named by the first argument. Some screens run as the
 * message loop through Application.Run and others as modal dialogs. OpenSg034Check loads one
 * graduate by code and opens its certificate check screen.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using PrjStudent.Ini;
using PrjStudent.Lib;
using PrjStudent.Print;
using PrjStudent.Print.Sotugyosei;

namespace PrjStudent
{
    static class Program
    {
        /// <summary>
        /// 引数の画面名で画面を起動する
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // With no DBPathName setting the file is student.db beside the executable; an absolute
            // setting replaces the directory in Path.Combine.
            StaticDB.DBPathName = Path.Combine(dir, ConfigurationManager.AppSettings["DBPathName"] ?? "student.db");
            string sotugyou = ConfigurationManager.AppSettings["DBSotugyouPathName"];
            // A missing or empty graduate setting leaves the path null, and OpenSg034Check then
            // falls back to the main database.
            StaticDB.DBSotugyouPathName = string.IsNullOrEmpty(sotugyou) ? null : Path.Combine(dir, sotugyou);
            // The schema runs only when the file is absent. Opening the connection creates the
            // file, and an existing file is used as it is.
            if (!File.Exists(StaticDB.DBPathName))
            {
                using (var conn = new SQLiteConnection("Data Source = " + StaticDB.DBPathName))
                using (var cmd = new SQLiteCommand(File.ReadAllText(Path.Combine(dir, "db", "schema.sql")), conn))
                {
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            // Basic data is loaded before any screen, after the schema step, so the tables it
            // reads exist.
            new ClsKihonDB().GetDBSeitKihonData();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // No arguments give "", which opens FormZ031SotugyoPrint.
            switch (args.Length > 0 ? args[0] : "")
            {
                case "FormSeiretu":
                    Application.Run(new SeiretuJyoken.FormSeiretu());
                    break;
                case "FormRecGakka":
                    Application.Run(new FormRecGakka());
                    break;
                case "FormKekkaPrint":
                    // args[1] must be an integer (1 lists enrolled students, 2 lists graduates),
                    // and the optional args[2] is a where condition such as "Gakunen='3'". A
                    // missing or non-numeric args[1] throws.
                    Application.Run(new Print.FormKekkaPrint { SerchKubun = int.Parse(args[1]), PpSqlCond = args.Length > 2 ? args[2] : "" });
                    break;
                // 次の画面へ移る時に自分を隠す画面はダイアログで開く（隠れると終わる）
                case "":
                case "FormZ031SotugyoPrint":
                    new Print.FormZ031SotugyoPrint().ShowDialog();
                    break;
                case "FormZ071EnglishPrint":
                    new Print.FormZ071EnglishPrint().ShowDialog();
                    break;
                case "FormSg040EnglishPrint":
                    new FormSg040EnglishPrint().ShowDialog();
                    break;
                // Only an exact count of four arguments matches, e.g. "FormSg034Check 31 0 S001";
                // any other count falls to the default message.
                case "FormSg034Check" when args.Length == 4:
                    OpenSg034Check(long.Parse(args[1]), long.Parse(args[2]), args[3]);
                    break;
                case "FormSeitoCDInput":
                    Application.Run(new Print.FormSeitoCDInput());
                    break;
                default:
                    // Any unknown screen name is shown back with all arguments, and the program
                    // ends.
                    MessageBox.Show("画面名を指定してください: " + string.Join(" ", args));
                    break;
            }
        }

        /// <summary>
        /// 卒業生（生徒コード）の卒業証明書（31）・不発行証明書（52）の確認画面を開く
        /// </summary>
        internal static void OpenSg034Check(long reportNo, long subNo, string seitoCode)
        {
            var t = new DataTable();
            // The graduate database is used when configured, else the main one.
            using (var conn = new SQLiteConnection("Data Source = " + (StaticDB.DBSotugyouPathName ?? StaticDB.DBPathName)))
            using (var da = new SQLiteDataAdapter("select * from Sotugyo where SeitoCode = @code", conn))
            {
                da.SelectCommand.Parameters.AddWithValue("@code", seitoCode);
                da.Fill(t);
            }
            // With no matching graduate, only the message appears and no form opens.
            if (t.Rows.Count == 0)
            {
                MessageBox.Show("卒業生が見つかりません: " + seitoCode, "データ無し", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // When several rows share the code, only the first is used.
            DataRow r = t.Rows[0];
            // This must run before the initializer below, which copies the Japanese remark globals
            // it sets.
            new Print.Sotugyo.ClsSotuSyoumeiBunshoDB().GetDBBunshoData("1");
            var form = new FormSg034Check();
            form._printData = new ClsPrintData
            {
                ReportNo = reportNo, ReportSubNo = subNo, StudentCD = r["SeitoCode"].ToString(), Name = r["Name"].ToString(),
                Birthday = r["BirthdaySeireki"].ToString(), Gakka = r["Gakka"].ToString(), Gakunen = r["Gakunen"].ToString(),
                Katei = r["Katei"].ToString(), Busuu = 1, G_name = ClsGlobalVar._schoolName, G_daihyo = ClsGlobalVar._headmasterName,
                Prtkoucyo = true, SotuSyoumei_BikouPrint = ClsGlobalVar._sotuSyoumei_BikouPrintFlag,
                SotuSyoumei_Bikou01 = ClsGlobalVar._sotuSyoumei_Bikou01, SotuSyoumei_Bikou02 = ClsGlobalVar._sotuSyoumei_Bikou02,
                SotuSyoumei_Bikou03 = ClsGlobalVar._sotuSyoumei_Bikou03, SotuSyoumei_Bikou04 = ClsGlobalVar._sotuSyoumei_Bikou04,
                SotuSyoumei_Bikou05 = ClsGlobalVar._sotuSyoumei_Bikou05, SotuSyoumei_Bikou06 = ClsGlobalVar._sotuSyoumei_Bikou06,
            };
            // One copy and the principal print flag are fixed above; the form is modal, so this
            // call returns after it closes.
            form.ShowDialog();
        }
    }
}
