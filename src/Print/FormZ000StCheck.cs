/*
 * Shows one enrolled student's details from the _printData handed in by the caller, and on the
 * print button previews that student's certificate. The print path reads the student's SeitoDaicyo
 * row, repeats it once per copy, and adds typed date and issue-number columns. It can also blank
 * the grade, then fills the report that ClsReportFactory picks by ReportNo. _printData must be set
 * before the form loads, because both handlers read it directly. Photos from
 * FormZ002StMSelect.getImageMap are attached by row index and disposed once the preview closes.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using jp.co.systembase.report;
using jp.co.systembase.report.data;
using jp.co.systembase.report.renderer.gdi;
using jp.co.systembase.report.renderer.gdi.imageloader;
using PrjStudent.Ini;
using PrjStudent.Lib;
using PrjStudent.Print.Sotugyo;

namespace PrjStudent.Print
{
    /// <summary>
    /// 生徒情報確認画面（在校生１名の卒業証明書）
    /// </summary>
    public partial class FormZ000StCheck : Form
    {
        string _PrPgName;
        DataRow _dr;//生徒データ行
        /// <summary>
        /// Working table for the print button; it is replaced on every click, first by the query
        /// result and then by its per-copy copy.
        /// </summary>
        DataTable wTable = new DataTable();
        public ClsPrintData _printData { get; set; }

        public FormZ000StCheck()
        {
            InitializeComponent();
        }
        public FormZ000StCheck(string pName)
        {
            InitializeComponent();
            _PrPgName = pName;
        }
        public DataRow pDr
        {
            get { return _dr; }
            set { _dr = value; }
        }

        private void FormStCheck_Load(object sender, EventArgs e)
        {
            // Load reads _printData without a null check, so showing the form before setting it
            // throws NullReferenceException.
            txt00Code.Text = _printData.StudentCD;
            txt01Name.Text = _printData.Name;
            txt02Gakka.Text = _printData.Gakka;
            txt03Gakunen.Text = _printData.Gakunen;
            // For example "2008/04/02" shows as "平成20年4月2日"; a blank or unparseable birthday shows
            // as "".
            txt04Birthday.Text = ClsUtility.SeirekiToWarekiKanji(_printData.Birthday);
        }

        /// <summary>
        /// 印刷ボタン：生徒データを読込み、印刷部数分の行で証明書をプレビューする
        /// </summary>
        private void btnKensaku_Click(object sender, EventArgs e)
        {
            using (SQLiteConnection conn = new SQLiteConnection())
            {
                // The path is the one Program.Main sets at start-up.
                conn.ConnectionString = "Data Source = " + StaticDB.DBPathName;
                conn.Open();
                using (SQLiteCommand cmd = new SQLiteCommand("select * from SeitoDaicyo where SeitoCode = @SeitoCode", conn))
                {
                    // The code is trimmed so spaces typed around it still match, and it is passed
                    // as a parameter so quotes in it need no escaping.
                    cmd.Parameters.AddWithValue("@SeitoCode", txt00Code.Text.Trim());
                    wTable = new DataTable();
                    new SQLiteDataAdapter(cmd).Fill(wTable);
                }
            }

            // Each student row is repeated Busuu times so one copy prints per row.
            DataTable wTable2 = wTable.Clone();
            // One found row with Busuu 3 gives three rows. Busuu 0 or less gives none, and an
            // unknown code gives an empty table.
            for (int i = 0; i <= wTable.Rows.Count - 1; i++)
            {
                for (int j = 1; j <= _printData.Busuu; j++)
                {
                    // The values are copied through ItemArray because a DataRow already in wTable
                    // cannot be added to a second table.
                    wTable2.Rows.Add(wTable.Rows[i].ItemArray);
                }
            }
            wTable = wTable2;

            // Typed copies of the raw text columns, filled per row below for the report to read.
            wTable.Columns.Add("SeirekiBirthDayCast", typeof(DateTime));
            wTable.Columns.Add("HakkoNoCast", typeof(string));
            wTable.Columns.Add("SotugyodayCast", typeof(DateTime));

            bool flg = false;
            int setNo = 0;
            // Numbering is on only when issuing is requested and HakkoNo is present; otherwise flg
            // stays false.
            if (_printData.PrtHakko && _printData.HakkoNo != null)
            {
                try
                {
                    // For example "100" gives setNo 100; non-numeric text is caught below and
                    // leaves numbering off.
                    setNo = int.Parse(_printData.HakkoNo);
                    flg = true;
                }
                catch (FormatException)
                {
                    setNo = 0;
                    flg = false;
                }
            }

            // With HakkoNo "100" and two copies, the rows get "100" and "101"; the index keeps
            // counting across every student row.
            for (int i = 0; i < wTable.Rows.Count; i++)
            {
                DateTime r;
                // When TryParse fails, r is DateTime.MinValue, so a blank birthday is stored as
                // 0001/01/01 and not as null.
                DateTime.TryParse(wTable.Rows[i]["SeirekiBirthDay"].ToString(), out r);
                wTable.Rows[i]["SeirekiBirthDayCast"] = r;

                // Issue numbers count up from HakkoNo by row index, one per copy. When HakkoNo does
                // not parse, the column is left null.
                if (flg) { wTable.Rows[i]["HakkoNoCast"] = (setNo + i).ToString(); } else { wTable.Rows[i]["HakkoNoCast"] = null; }
                // Every copy gets the same graduation date taken from the print data.
                wTable.Rows[i]["SotugyodayCast"] = _printData.SotugyoYMD;
            }

            // Only for the 通信制 course, the grade is set to DBNull unless PrnGakunenTsu asks for
            // it, so the report prints it blank.
            if (ClsGlobalVar._course == "通信制")
            {
                if (!_printData.PrnGakunenTsu)
                {
                    foreach (DataRow dr in wTable.Rows)
                    {
                        dr["Gakunen"] = DBNull.Value;
                    }
                }
            }

            ClsReportFactory factory = new ClsReportFactory();
            IReport report = factory.CreateReportInstance(_printData.ReportNo);
            ReportSetting setting = new ReportSetting();
            setting.Logger = new MyReportLogger();
            // The design file at the report's path is parsed as JSON into the engine's Report.
            Report rep = new Report(jp.co.systembase.json.Json.Read(report.GetReportPathName()), setting);
            // The Report is set on the report object before CreateGlobalScopeAdd, so the global
            // values from _printData land in it; it is then read back.
            report.Report = rep;
            report.CreateGlobalScopeAdd(_printData);
            rep = report.Report;

            ClsPrintGlobal.PrintData_SpaceToNull(wTable);
            // Fill must come before GetPages, which makes one page per row of the final table.
            rep.Fill(new ReportDataSource(wTable));
            Printer printer = new Printer(rep.GetPages());
            // The image map is keyed by row index, so every copy of the student gets the photo.
            jp.co.systembase.report.renderer.ImageMap imgM = FormZ002StMSelect.getImageMap(wTable);
            printer.ImageLoaderMap.Add("image", new GdiImageLoader(imgM));

            // The form stays hidden after the preview returns; nothing here shows it again.
            Hide();
            FmPrintPreview print = new FmPrintPreview(printer);
            print.StartUpZoomFit = true;
            print.ShowDialog();
            print.Dispose();
            // The photos are held open until the preview closes.
            foreach (System.Drawing.Image img in imgM.Values) img.Dispose();
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            // Disposing closes the form and frees its controls.
            Dispose();
        }

        /// <summary>
        /// Enter moves to the next control, and Shift+Enter moves backwards (KeyPreview is true).
        /// </summary>
        private void FormZ000StCheck_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The second argument is true (forward) unless Shift is held; the others keep tab
                // stops only, include nested controls and wrap at the ends.
                this.SelectNextControl(this.ActiveControl, !((e.KeyData & Keys.Shift) == Keys.Shift), true, true, true);
            }
        }
    }
}
