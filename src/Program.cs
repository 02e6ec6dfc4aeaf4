using System;
using System.Configuration;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using PrjStudent.Ini;
using PrjStudent.Lib;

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
            StaticDB.DBPathName = Path.Combine(dir, ConfigurationManager.AppSettings["DBPathName"] ?? "student.db");
            string sotugyou = ConfigurationManager.AppSettings["DBSotugyouPathName"];
            StaticDB.DBSotugyouPathName = string.IsNullOrEmpty(sotugyou) ? null : Path.Combine(dir, sotugyou);
            if (!File.Exists(StaticDB.DBPathName))
            {
                using (var conn = new SQLiteConnection("Data Source = " + StaticDB.DBPathName))
                using (var cmd = new SQLiteCommand(File.ReadAllText(Path.Combine(dir, "db", "schema.sql")), conn))
                {
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            new ClsKihonDB().GetDBSeitKihonData();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            switch (args.Length > 0 ? args[0] : "")
            {
                case "FormSeiretu":
                    Application.Run(new SeiretuJyoken.FormSeiretu());
                    break;
                case "FormRecGakka":
                    Application.Run(new FormRecGakka());
                    break;
                case "FormSeitoCDInput":
                    Application.Run(new Print.FormSeitoCDInput());
                    break;
                default:
                    MessageBox.Show("画面名を指定してください: " + string.Join(" ", args));
                    break;
            }
        }
    }
}
