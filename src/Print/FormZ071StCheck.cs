/*
 * Shows one student's details, takes an English name and citizenship, writes the English name back
 * to the SeitoDaicyo row, and then builds and previews the report chosen by _printData.ReportNo.
 * Load fills the boxes from _printData. The print button runs the steps in order: check input,
 * confirm, update the row, read it again by student code, repeat rows for the copy count, add
 * computed columns, fill the report, attach photo and seal images, and show the preview. The
 * update and the read share the strSql and cDbW fields. Enter moves focus the way Tab does.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using jp.co.systembase.report.data;
using jp.co.systembase.report.renderer;
using jp.co.systembase.report.renderer.gdi;
using jp.co.systembase.report.renderer.gdi.imageloader;
using PrjStudent.Ini;
using PrjStudent.Lib;
using PrjStudent.Print.Sotugyo;

namespace PrjStudent.Print
{
    public partial class FormZ071StCheck : Form
    {

        string _PrPgName;
        DataRow _dr;//生徒データ行
        string strSql;
        private ClsDbSql2 cDbW = new ClsDbSql2();
        /// <summary>
        /// Must be set before the form loads, because FormStCheck_Load and the print handler read
        /// its members without a null check.
        /// </summary>
        public ClsPrintData _printData { get; set; }
        /// <summary>
        /// Holds the rows that feed the report; each press of the print button replaces it.
        /// </summary>
        DataTable wTable = new DataTable();
        DataTable printTable = new DataTable();
        ClsUtility cUtil = new ClsUtility();

        public FormZ071StCheck()
        {
            InitializeComponent();
        }
        public FormZ071StCheck(string pName)
        {
            InitializeComponent();
            _PrPgName = pName;
        }
        public DataRow pDr
        {
            get { return _dr; }
            set { _dr = value; }
        }

        /// <summary>
        /// 印刷ボタンをクリックしたとき、入力データチェックを行い、チェック処理を実行します。
        /// </summary>
        /// <param name="sender">イベントを発生するコントロール</param>
        /// <param name="e">イベント データを格納するイベント クラス</param>
        /// <returns>なし　</returns>
        private void btnKensaku_Click(object sender, EventArgs e)
        {

            // Both English fields must be non-empty, but text made only of spaces passes both
            // checks.
            if (string.IsNullOrEmpty(txtEnglishName.Text))
            {
                MessageBox.Show("英字の名前が入力されていません", "入力エラー", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                txtEnglishName.Focus();
            }
            else if (string.IsNullOrEmpty(txtcitizenship.Text))
            {
                MessageBox.Show("英字の国籍が入力されていません", "入力エラー", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                txtcitizenship.Focus();
            }
            else
            {

                bool msgResult = false;
                string tmpStr = "選択生徒の「英字名前」で在校生データを更新します。";
                DialogResult result = MessageBox.Show(tmpStr + "\n\nよろしいですか？", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                // Only OK sets msgResult, so Cancel or closing the dialog returns before anything
                // is written.
                switch (result)
                {
                    case DialogResult.OK:
                        msgResult = true;
                        break;
                    case DialogResult.Cancel:
                        msgResult = false;
                        break;
                }
                if (msgResult == false) { return; }
                // The update commits on its own connection before the read below, so the row read
                // back already has the new AlfaName. The report's EnglishName column is still
                // filled from the text box.
                SeitoDataUpdate(txt00Code.Text, txtEnglishName.Text);

            using (SQLiteConnection conn = new SQLiteConnection())
            {

                conn.ConnectionString = "Data Source = " + StaticDB.DBPathName;
                conn.Open();
                strSql = "select *";
                strSql += " from SeitoDaicyo";
                // Quotes are doubled so that a code containing an apostrophe stays inside the SQL
                // literal.
                strSql = strSql + " where SeitoCode ='" + txt00Code.Text.Trim().Replace("'", "''") + "'";
                cDbW = new ClsDbSql2(strSql);
                cDbW.pConn = conn;

                cDbW.read();

                // Copying the table keeps later column and row edits out of cDbW.pTable.
                wTable = cDbW.pTable.Copy();

                // Each student row is repeated Busuu times so one copy prints per row. Example:
                // one student with Busuu 3 gives three rows. Only the columns set below, the ones
                // read further on, are carried into the copies.
                if (_printData.Busuu > 1)
                {
                    // Copy and then Clear keeps the schema, so every column exists even though
                    // only the listed ones are filled.
                    DataTable wTable2 = wTable.Copy();
                    wTable2.Clear();
                    for (int i = 0; i <= wTable.Rows.Count - 1; i++)
                    {
                        // j runs from 1 up to Busuu inclusive, which makes exactly Busuu rows for
                        // each source row.
                        for (int j = 1; j <= _printData.Busuu; j++)
                        {
                            DataRow dr = wTable2.NewRow();
                            dr["SeitoCode"] = wTable.Rows[i]["SeitoCode"];
                            dr["Gakka"] = wTable.Rows[i]["Gakka"];
                            dr["Gakunen"] = wTable.Rows[i]["Gakunen"];
                            dr["Class"] = wTable.Rows[i]["Class"];
                            dr["SyssekiNo"] = wTable.Rows[i]["SyssekiNo"];
                            dr["Name"] = wTable.Rows[i]["Name"];
                            dr["SeirekiBirthDay"] = wTable.Rows[i]["SeirekiBirthDay"];
                            dr["KumiNo"] = wTable.Rows[i]["KumiNo"];
                            dr["NyugakuNenGengo"] = wTable.Rows[i]["NyugakuNenGengo"];
                            dr["NyugakuNen"] = wTable.Rows[i]["NyugakuNen"];

                            wTable2.Rows.Add(dr);
                        }
                    }

                    wTable2.AcceptChanges();
                    wTable = new DataTable();
                    wTable = wTable2.Copy();


                }

                // The columns are added after duplication so that every copy gets them.
                wTable.Columns.Add("SeirekiBirthDayCast", typeof(DateTime));
                // Issue-number and graduation-date columns exist only for reports 3, 4 and 7, and
                // the loop writes them under the same test.
                if ((_printData.ReportNo == 3) || (_printData.ReportNo == 4) || (_printData.ReportNo == 7))
                {
                    wTable.Columns.Add("HakkoNoCast", typeof(string));
                    wTable.Columns.Add("SotugyodayCast", typeof(DateTime));
                }
                wTable.Columns.Add("Pic", typeof(int));
                wTable.Columns.Add("e_gakka", typeof(string));
                wTable.Columns.Add("EnglishName", typeof(string));
                wTable.Columns.Add("Citizenship", typeof(string));
                wTable.Columns.Add("e_Katei", typeof(string));
                wTable.Columns.Add("e_SotugyoYMD", typeof(string));

                for (int i = 0; i < wTable.Rows.Count; i++)
                {
                    DateTime r;
                    // When parsing fails, r is left at DateTime.MinValue, and that value is
                    // stored.
                    DateTime.TryParse(wTable.Rows[i]["SeirekiBirthDay"].ToString(), out r);
                    wTable.Rows[i]["SeirekiBirthDayCast"] = r;

                    // The row index is the key that getImageMap uses for that row's photo, which
                    // ties each page to its own picture.
                    wTable.Rows[i]["Pic"] = i;
                    wTable.Rows[i]["e_gakka"] = txt02Gakka.Text;
                    wTable.Rows[i]["EnglishName"] = txtEnglishName.Text;
                    wTable.Rows[i]["Citizenship"] = txtcitizenship.Text;

                    wTable.Rows[i]["e_Katei"] = _printData.e_Katei;
                    wTable.Rows[i]["e_SotugyoYMD"] = _printData.e_SotugyoYMD;
                    // For the 通信制 course, Class is overwritten with the text of KumiNo.
                    if (ClsGlobalVar._course == "通信制")
                    {
                        wTable.Rows[i]["Class"] = wTable.Rows[i]["KumiNo"].ToString();
                    }

                    if ((_printData.ReportNo == 3) || (_printData.ReportNo == 4) || (_printData.ReportNo == 7))
                    {

                        bool CaseFlg = false;
                        int Hakkno = 0;

                        // The issue number is parsed for report 3 or 7 only when PrtHakko is set,
                        // and for report 4 whenever HakkoNo is non-null. Non-numeric text leaves
                        // CaseFlg false.
                        if ((_printData.ReportNo == 3) && (_printData.PrtHakko) && (_printData.HakkoNo != null) || ((_printData.ReportNo == 4) && (_printData.HakkoNo != null)) || (_printData.ReportNo == 7) && (_printData.PrtHakko) && (_printData.HakkoNo != null)) { try { Hakkno = int.Parse(_printData.HakkoNo); CaseFlg = true; } catch (FormatException) { Hakkno = 0; CaseFlg = false; } }
                        // Numbers run upward row by row: HakkoNo "100" with three rows gives 100,
                        // 101 and 102. If there is no valid number, the column is null.
                        if (CaseFlg) { wTable.Rows[i]["HakkoNoCast"] = (Hakkno + i).ToString(); } else { wTable.Rows[i]["HakkoNoCast"] = null; }
                        wTable.Rows[i]["SotugyodayCast"] = (_printData.SotugyoYMD);
                    }
                    if (_printData.ReportNo == 6)
                    {
                        // Report 6 takes the era and year from row 0 on every pass, so Nendo is
                        // built from the first row as era name + year + "/04/02" and then
                        // converted.
                        string wago = ClsUtility.GetGengoShortNameToWago(wTable.Rows[0]["NyugakuNenGengo"].ToString());
                        _printData.Nendo = ClsUtility.WarekiToSeireki(wago + wTable.Rows[0]["NyugakuNen"].ToString() + "/04/02");
                    }
                }

                if (ClsGlobalVar._course == "通信制")
                {
                    // For 通信制, the grade is blanked on every row unless PrnGakunenTsu is set.
                    if (!_printData.PrnGakunenTsu)
                    {
                        foreach (DataRow dr in wTable.Rows)
                        {
                            dr["Gakunen"] = DBNull.Value;
                        }
                    }
                }

                // Set before CreateGlobalScopeAdd so that the report's global values include the
                // entered citizenship.
                _printData.G_citizenship = txtcitizenship.Text;

                ClsReportFactory factory = new ClsReportFactory();
                IReport report = factory.CreateReportInstance(_printData.ReportNo);
                // The report definition is read from the JSON path given by the instance for this
                // ReportNo. Report is read back at 608 because CreateGlobalScopeAdd works through
                // report.Report.
                jp.co.systembase.report.Report rep = new jp.co.systembase.report.Report(jp.co.systembase.json.Json.Read(report.GetReportPathName()));
                report.Report = rep;
                report.CreateGlobalScopeAdd(_printData);
                rep = report.Report;

                // Runs after every column is filled, so the added columns are converted too.
                ClsPrintGlobal.PrintData_SpaceToNull(wTable);

                rep.Fill(new ReportDataSource(wTable));
                jp.co.systembase.report.ReportPages Pages = rep.GetPages();
                Printer printer = new Printer(Pages);

                jp.co.systembase.report.renderer.ImageMap imgM = getImageMap(wTable);

                // Photos are registered under the loader name "image". The seal map is added as
                // "kouinImage" only when it has entries.
                printer.ImageLoaderMap.Add("image", new GdiImageLoader(imgM));

                ClsImageMap clsImageMap = new ClsImageMap();
                jp.co.systembase.report.renderer.ImageMap imageMap = clsImageMap.GetKouinImageMap(wTable);

                if (imageMap.Count() > 0)
                {
                    printer.ImageLoaderMap.Add("kouinImage", new GdiImageLoader(imageMap));
                }


                // The form hides during the preview, and nothing here shows it again.
                Hide();

                FmPrintPreview print = new FmPrintPreview(printer);
                print.StartUpZoomFit = true;
                print.ShowDialog();
                print.Dispose();
                // The photos and the seal are held open until the preview closes.
                foreach (Image img in imgM.Values.Concat(imageMap.Values)) img.Dispose();

            }
            }
        }
        /// <summary>
        /// Maps each row index to a Bitmap loaded from Pic/&lt;SeitoCode&gt;.jpg in the database's
        /// folder, creating that folder if it is missing. Rows with an empty code or no file get no
        /// entry. Duplicated rows each load their own Bitmap, so Busuu 3 opens the same file three
        /// times.
        /// </summary>
        private static jp.co.systembase.report.renderer.ImageMap getImageMap(DataTable PrTbl)
        {
            jp.co.systembase.report.renderer.ImageMap imgM = new jp.co.systembase.report.renderer.ImageMap();
            string picPath = Path.Combine(Path.GetDirectoryName(StaticDB.DBPathName), "Pic");
            if (!Directory.Exists(picPath)) { Directory.CreateDirectory(picPath); }
            string picFile = "";
            for (int i = 0; i < PrTbl.Rows.Count; i++)
            {
                if (!String.IsNullOrEmpty(PrTbl.Rows[i]["SeitoCode"].ToString()))
                {
                    picFile = Path.Combine(picPath, PrTbl.Rows[i]["SeitoCode"].ToString() + ".jpg");
                }
                else
                {
                    picFile = "";
                }

                if (!String.IsNullOrEmpty(picFile))
                {
                    if (File.Exists(picFile)) { imgM.Add(i, new Bitmap(picFile)); }
                }
            }
            return imgM;
        }
        /// <summary>
        /// Copies _printData into the boxes; the birthday is shown through SeirekiToWarekiKanji.
        /// </summary>
        private void FormStCheck_Load(object sender, EventArgs e)
        {
            txt00Code.Text = _printData.StudentCD;
            txt01Name.Text = _printData.Name;
            txt02Gakka.Text = _printData.G_gakka;
            txt03Gakunen.Text = _printData.Gakunen;
            txt04Birthday.Text = ClsUtility.SeirekiToWarekiKanji(_printData.Birthday);
            txtEnglishName.Text = _printData.AlfaName;
            txtcitizenship.Text = _printData.G_citizenship;
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            // Disposing closes the form directly and skips any further handling.
            Dispose();
        }

        /// <summary>
        /// ボタンのデフォルトの動きをキャンセルしてEnterを押したときTab動作にする
        /// </summary>
        private void FormZ071StCheck_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves forward and Shift+Enter moves back, stepping into nested controls
                // and wrapping at the ends.
                this.SelectNextControl(this.ActiveControl,
                !((e.KeyData & Keys.Shift) == Keys.Shift),
                true, true, true);
            }
        }

        /// <summary>
        /// KeyDownイベントを使用してEnterを押したときのビープ音をなしにする
        /// </summary>
        private void FormZ071StCheck_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks the Enter character handled after KeyDown has moved focus, so no beep sounds.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// 生徒データ更新処理
        /// </summary>
        private void SeitoDataUpdate(string pSeitoCode, string pAlfaName)
        {
            string strTableName = "SeitoDaicyo";            //テーブル名
            string strDataName = "在校生";

            using (SQLiteConnection conn = new SQLiteConnection())
            {
                conn.ConnectionString = "Data Source = " + StaticDB.DBPathName;
                conn.Open();

                //生徒データを更新する
                strSql = "update " + strTableName;
                // Only the code is trimmed; the English name is stored exactly as typed, with
                // quotes doubled.
                strSql = strSql + " set AlfaName = '" + pAlfaName.Replace("'", "''") + "'";
                strSql = strSql + " where SeitoCode ='" + pSeitoCode.Trim().Replace("'", "''") + "'";
                cDbW = new ClsDbSql2(strSql);
                cDbW.pConn = conn;
                cDbW.ExecNone("");

                // Shown once ExecNone returns, while the connection is still open.
                MessageBox.Show("選択生徒の" + strDataName + "データ（英字名前）を更新しました。", "確認",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
