/*
 * Shows a graduate's code, name, course, year and birthday from _printData, and prints a
 * certificate for that graduate. On the print button it reads matching rows from the Sotugyo table
 * in a SQLite database and repeats each row Busuu times when Busuu is above 1. It then adds
 * converted date and issue-number columns, picks a report definition file from ReportNo and
 * ReportSubNo, fills the report and shows a modal print preview. _printData must be assigned
 * before the form loads, because Load and the print handler both read it directly.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrjStudent.Lib;



using System.Drawing.Printing;

using jp.co.systembase.report;
using jp.co.systembase.report.renderer.gdi;

using System.Data.SQLite;
using System.Data.SqlClient;


namespace PrjStudent.Print.Sotugyosei
{
    public partial class FormSg034Check : Form
    {
        private string _PrPgName;

        DataRow _dr;
        //WK用
        string strSql;                                  //SQL 文字列
        /// <summary>
        /// Replaced on each print click by a ClsDbSql2 built from the query; its pTable holds the
        /// rows read.
        /// </summary>
        private ClsDbSql2 cDbW = new ClsDbSql2();
        /// <summary>
        /// Holds a copy of the query result, later the repeated rows plus added columns, and
        /// becomes the report's data source.
        /// </summary>
        private DataTable wTable = new DataTable();
        private DataTable printTable = new DataTable();

        private ClsUtility cUtil = new ClsUtility();

        /// <summary>
        /// Must be set before Show or ShowDialog, or Load dereferences null.
        /// </summary>
        public ClsPrintData _printData { get; set; }



        public FormSg034Check()
            : base()
        {
            InitializeComponent();
        }
        public FormSg034Check(string pName)
        {
            InitializeComponent();
            _PrPgName = pName;
        }

        public DataRow pDr
        {
            set { _dr = value; }
            get { return _dr; }
        }



        /// <summary>
        /// Edits to these text boxes are never read back; the print query uses _printData, not the
        /// boxes. The birthday is shown after conversion by SeirekiToWarekiKanji.
        /// </summary>
        private void FormSgCheck_Load(object sender, EventArgs e)
        {
            txt00Code.Text = _printData.StudentCD;
            txt01Name.Text = _printData.Name;
            txt02Gakka.Text = _printData.Gakka;
            txt03Gakunen.Text = _printData.Gakunen;
            txt04Birthday.Text = ClsUtility.SeirekiToWarekiKanji(_printData.Birthday);
        }

        /// <summary>
        /// Dispose closes the form and frees its controls in one step.
        /// </summary>
        private void btnEnd_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; a null value becomes an empty string.
        /// </summary>
        private static string SqlEscape(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void btnKensaku_Click(object sender, EventArgs e)
        {
            using (SQLiteConnection cn = new SQLiteConnection())
            {
                // Without a shared graduate database path the main database is read; with one, the
                // title gains a suffix naming the shared ledger.
                if (Ini.StaticDB.DBSotugyouPathName == null)
                {
                    cn.ConnectionString = "Data Source = " + Ini.StaticDB.DBPathName;
                }
                else
                {
                    this.Text = this.Text + " 参照先【 共有卒業台帳 】";
                    cn.ConnectionString = "Data Source = " + Ini.StaticDB.DBSotugyouPathName;
                }
                cn.Open();

                //
                //SQL文の作成
                strSql = "select *";
                strSql += " from Sotugyo";
                // A blank student code or birthday matches rows where that column is empty or
                // NULL, because = '' alone never matches a NULL column.
                strSql += " where " + (_printData.StudentCD == "" ? "(SeitoCode = '' Or SeitoCode Is Null)" : "SeitoCode ='" + SqlEscape(_printData.StudentCD) + "'");
                // The name is always matched exactly, even when it is blank.
                strSql += " and Name='" + SqlEscape(_printData.Name) + "'";
                strSql += " and " + (_printData.Birthday == "" ? "(BirthdaySeireki = '' Or BirthdaySeireki Is Null)" : "BirthdaySeireki='" + SqlEscape(_printData.Birthday) + "'");

                //
                //DB参照
                cDbW = new ClsDbSql2(strSql);
                cDbW.pConn = cn;
                cDbW.read();

                wTable = cDbW.pTable.Copy();

                // Repeats each found row Busuu times, one copy straight after another: two rows A
                // and B with Busuu 3 give A,A,A,B,B,B. Only the ten columns copied below are
                // filled; any other column stays DBNull. Copy followed by Clear keeps the schema
                // without the rows.
                if (_printData.Busuu > 1)
                {
                    DataTable wTableW = wTable.Copy();
                    wTableW.Clear();
                    for (int x = 0; x <= wTable.Rows.Count - 1; x++)
                    {
                        for (int y = 1; y <= _printData.Busuu; y++)
                        {
                            DataRow wr = wTableW.NewRow();

                            wr["SeitoCode"] = wTable.Rows[x]["SeitoCode"];
                            wr["Gakka"] = wTable.Rows[x]["Gakka"];
                            wr["Gakunen"] = wTable.Rows[x]["Gakunen"];
                            wr["Class"] = wTable.Rows[x]["Class"];
                            wr["SyussekiNo"] = wTable.Rows[x]["SyussekiNo"];
                            wr["Name"] = wTable.Rows[x]["Name"];
                            wr["BirthdaySeireki"] = wTable.Rows[x]["BirthdaySeireki"];   //生年月日
                            wr["Sotugyoko"] = wTable.Rows[x]["Sotugyoko"];
                            wr["Katei"] = wTable.Rows[x]["Katei"];
                            wr["SotugyoYMDSeireki"] = wTable.Rows[x]["SotugyoYMDSeireki"];
                            wTableW.Rows.Add(wr);
                        }
                    }

                    wTableW.AcceptChanges();
                    wTable = new DataTable();
                    wTable = wTableW.Copy();
                }

                //生年月日を西暦でも見れるように変換
                wTable.Columns.Add("SeirekiBirthDayCast", typeof(DateTime));
                // Only report 31 gets the issue-number and graduation-date columns.
                if (_printData.ReportNo == 31)
                {
                    wTable.Columns.Add("HakkoNoCast", typeof(string));
                    wTable.Columns.Add("SotugyodayCast", typeof(DateTime));
                }
                for (int j = 0; j < wTable.Rows.Count; j++)
                {
                    DateTime Birth;
                    // A birthday that does not parse leaves Birth at DateTime.MinValue, and that
                    // value is stored rather than an empty cell.
                    DateTime.TryParse(wTable.Rows[j]["BirthdaySeireki"].ToString(), out Birth);
                    wTable.Rows[j]["SeirekiBirthDayCast"] = Birth;
                    if (_printData.ReportNo == 31)
                    {
                        bool StartNoCast = false;
                        int StartNo = 0;
                        // Numbering starts only when PrtHakko is set and HakkoNo parses as an int.
                        // Each row gets StartNo plus its row index, so repeated copies get
                        // different numbers: HakkoNo "100" with three rows gives 100, 101, 102.
                        if (_printData.PrtHakko && _printData.HakkoNo != null)
                        {
                            try
                            {
                                StartNo = int.Parse(_printData.HakkoNo);
                                StartNoCast = true;
                            }
                            catch (FormatException)
                            {
                                StartNo = 0;
                                StartNoCast = false;
                            }
                        }
                        if (StartNoCast)
                        {
                            wTable.Rows[j]["HakkoNoCast"] = (StartNo + j).ToString();
                        }
                        else
                        {
                            wTable.Rows[j]["HakkoNoCast"] = null;
                        }
                        DateTime SotugyoDay; //卒業日を西暦で見れるように変換
                        // As with the birthday, a graduation date that does not parse is stored as
                        // DateTime.MinValue.
                        DateTime.TryParse(wTable.Rows[j]["SotugyoYMDSeireki"].ToString(), out SotugyoDay);
                        wTable.Rows[j]["SotugyodayCast"] = SotugyoDay;
                    }
                }

                // レポートインスタンスを作成
                var reportFactory = new ClsReportFactory();
                // The factory picks the report class by ReportNo; its report path is then
                // overwritten below by SubNo.
                var cls = reportFactory.CreateReportInstance(_printData.ReportNo);

                long SubNo = _printData.ReportSubNo;
                // Report 52 picks the non-issue certificate variant from SubNo: 1 grades, 2
                // credits, 3 survey, and any other value falls back to grades. Other reports use
                // the with-school graduation layout for SubNo 1 and the plain one otherwise.
                if (_printData.ReportNo == 52)       //不発行証明書
                {
                    switch (SubNo)
                    {
                        case 1:
                            //成績証明書
                            cls._reportPathName = @"report\不発行証明書（成績証明書）.rrpt";
                            break;
                        case 2:
                            //単位修得証明書
                            cls._reportPathName = @"report\不発行証明書（単位修得証明書）.rrpt";
                            break;
                        case 3:
                            //調査書
                            cls._reportPathName = @"report\不発行証明書（調査書）.rrpt";
                            break;
                        default:
                            //成績証明書
                            cls._reportPathName = @"report\不発行証明書（成績証明書）.rrpt";
                            break;
                    }
                }
                else
                {
                    switch (SubNo)
                    {
                        case 1:
                            cls._reportPathName = @"report\卒業証明書（卒業校付）.rrpt";
                            break;
                        case 2:
                            cls._reportPathName = @"report\卒業証明書.rrpt";
                            break;
                        default:
                            cls._reportPathName = @"report\卒業証明書.rrpt";
                            break;
                    }
                }

                // レポート定義ファイル読込
                jp.co.systembase.report.Report report = new jp.co.systembase.report.Report(jp.co.systembase.json.Json.Read(cls.GetReportPathName()));
                // The report is attached to cls before CreateGlobalScopeAdd, so the globals are
                // set on this report. It is read back from cls afterwards.
                cls.Report = report;

                cls.CreateGlobalScopeAdd(_printData);      // グローバル変数

                report = cls.Report;

                // wTable goes through PrintData_SpaceToNull before Fill, so the report sees the
                // table after that call.
                PrjStudent.Print.Sotugyo.ClsPrintGlobal.PrintData_SpaceToNull(wTable);
                report.Fill(new jp.co.systembase.report.data.ReportDataSource(wTable));

                var reportPages = report.GetPages();                       //ページコレクションを取得

                // プリンタオブジェクトを作成
                var printer = new jp.co.systembase.report.renderer.gdi.Printer(reportPages);

                // 印刷プレビューを表示
                this.Hide();
                // The form is hidden first. ShowDialog then blocks until the preview is closed,
                // after which the preview is disposed and the handler ends with this form still
                // hidden.
                var fmPreview = new jp.co.systembase.report.renderer.gdi.FmPrintPreview(printer);
                fmPreview.StartUpZoomFit = true;                            // 起動時に全体表示
                fmPreview.ShowDialog();                                     // 同期呼出し
                fmPreview.Dispose();

            }

        }

        /// <summary>
        /// Enter moves focus to the next control and Shift+Enter to the previous one. This works
        /// because KeyPreview is on, so the form sees keys before the focused control.
        /// </summary>
        private void FormSg034Check_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                //リターンキーでフォーカス移動
                this.SelectNextControl(this.ActiveControl, !((e.KeyData & Keys.Shift) == Keys.Shift), true, true, true);
            }
        }


    }
}
