/*
 * Builds a select on SeitoDaicyo or Sotugyo from SerchKubun and PpSqlCond, reads it through
 * ClsDbSql2 on an opened SQLite connection, and works on a copy of the result. Text date columns
 * of that copy are parsed into added DateTime columns, report number 41 or 42 is chosen, and a
 * Report is built from the JSON definition whose path the factory's IReport returns. The table
 * then fills the report, and a modal print preview is shown. Callers must set SerchKubun and
 * PpSqlCond before the form loads, and the form disposes itself once the preview or the no-data
 * message closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;

using PrjStudent.Ini;
using PrjStudent.Lib;
using jp.co.systembase.report;
using jp.co.systembase.report.data;
using jp.co.systembase.report.renderer;

namespace PrjStudent.Print
{
    public partial class FormKekkaPrint : Form
    {

        #region フィールド

        /// <summary>
        /// Inserted as written after " where "; an empty string leaves the query unfiltered.
        /// </summary>
        public string PpSqlCond = ""; /* 親クラスからのSQL受渡(Where以下) */
        /// <summary>
        /// Only 1 takes the SeitoDaicyo path; any other value, including the default 0, takes the
        /// Sotugyo path.
        /// </summary>
        public int SerchKubun = 0;    /* 検索区分 1:在校生 2:卒業生 */
        private string strSql = "";

        /* データベースインスタンス作成 */
        ClsDbSql2 cDbW = new ClsDbSql2();

        /// <summary>
        /// Receives a copy of the query result; the Arrange methods add columns to it, and it is
        /// the data handed to the report.
        /// </summary>
        private System.Data.DataTable wTable = new DataTable();

        /* ユティリティ */
        private ClsUtility cUtil = new ClsUtility();
        #endregion

        #region プロパティ

        /// <summary>
        /// プリントデータ
        /// </summary>
        public ClsPrintData _printData { get; set; }
        #endregion

        #region コンストラクタ

        public FormKekkaPrint()
        {
            InitializeComponent();
        }

        #endregion

        #region フォーム系イベントハンドラー(Load)

        /// <summary>
        /// The Arrange step runs before Fill, so the added Cast columns are part of the data source
        /// the report receives.
        /// </summary>
        private void FormKekkaPrint_Load(object sender, EventArgs e)
        {
            using (SQLiteConnection cn = new SQLiteConnection())
            {
                cn.ConnectionString = "Data Source = " + StaticDB.DBPathName;
                cn.Open();

                //　在校生と卒業生で呼出すテーブルを変更
                if (SerchKubun == 1)
                {
                    // Example: SerchKubun 1 with PpSqlCond "Gakunen = '3'" gives "select * from
                    // SeitoDaicyo where Gakunen = '3' order by SeitoCode".
                    strSql = "select * from SeitoDaicyo";
                    if (!string.IsNullOrEmpty(PpSqlCond)) strSql = strSql + " where " + PpSqlCond;
                    strSql = strSql + " order by SeitoCode";
                }
                else
                {
                    strSql = "select * from Sotugyo";
                    if (!string.IsNullOrEmpty(PpSqlCond)) strSql = strSql + " where " + PpSqlCond;
                    strSql = strSql + " order by SotugyoNendo,Sotugyoko,SyosyoNo";
                }


                //　SQLの呼び出し
                cDbW = new ClsDbSql2(strSql);
                // This connection was opened above and closes when the using block ends, which is
                // after the preview dialog returns.
                cDbW.pConn = cn;
                cDbW.read();

                // DataTable.Copy gives a separate table, so adding columns below leaves
                // cDbW.pTable's schema unchanged.
                wTable = cDbW.pTable.Copy();

                // 検索結果の対象データが存在しない場合は、メッセージを出して終了
                if (wTable.Rows.Count == 0)
                {
                    MessageBox.Show("設定されたデータはありません", "データ無し", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // Load ends here, so no report is built or shown for an empty result.
                    this.Dispose(); return;
                }
                //パラメータークラスを定義する
                ClsPrintData printData = new ClsPrintData();
                

                if (SerchKubun == 1)
                {
                    // 在校生の場合
                    ZaikouseiArrange();
                    // The number is passed to ClsReportFactory.CreateReportInstance to pick the
                    // IReport; 41 pairs with the SeitoDaicyo columns, 42 with Sotugyo.
                    printData.ReportNo = 41;
                }
                else
                {
                    // 卒業生の場合
                    SotugyoseiArrange();
                    printData.ReportNo = 42;
                }

                //印刷を行う
                ClsReportFactory rptFactory = new ClsReportFactory();
                IReport report = rptFactory.CreateReportInstance(printData.ReportNo);
                
                // The report is added to the IReport before CreateGlobalScopeAdd, and rpt is read
                // back from report.Report afterwards, so later steps use the object the IReport
                // holds.
                Report rpt = new Report(jp.co.systembase.json.Json.Read(report.GetReportPathName()));
                report.Report = rpt;
                report.CreateGlobalScopeAdd(printData);
                rpt = report.Report;

                // Runs on the same table passed to Fill, after the Cast columns exist.
                Sotugyo.ClsPrintGlobal.PrintData_SpaceToNull(wTable);

                rpt.Fill(new ReportDataSource(wTable));
                // GetPages is called only after Fill, so the printer receives pages already laid
                // out with the data.
                var printer = new jp.co.systembase.report.renderer.gdi.Printer(rpt.GetPages());
                var printPreview = new jp.co.systembase.report.renderer.gdi.FmPrintPreview(printer);
                printPreview.StartUpZoomFit = true;
                printPreview.ShowDialog();

                // ShowDialog blocks until the preview closes, so the form is disposed only
                // afterwards.
                this.Dispose();
               
            }
        }

        /// <summary>
        /// 在校生テーブルを調整する
        /// </summary>
        private void ZaikouseiArrange()
        {
            //調整後データ格納用　出生年月日
            wTable.Columns.Add("SeirekiBirthDayCast", typeof(DateTime));
            // 調整開始
            for (int i = 0; i < wTable.Rows.Count; i++)
            {
                DateTime wBirthDay;
                // If parsing fails, wBirthDay stays DateTime.MinValue and that value is stored rather
                // than a null. Parsing uses the current culture.
                DateTime.TryParse(wTable.Rows[i]["SeirekiBirthDay"].ToString(), out wBirthDay);
                // The column is typed DateTime, so each row holds a DateTime value rather than the
                // source string.
                wTable.Rows[i]["SeirekiBirthDayCast"] = wBirthDay;
            }
        }



        /// <summary>
        ///卒業生テーブルを調整する
        /// </summary>
        private void SotugyoseiArrange()
        {
            //調整後データ格納用　出生年月日
            wTable.Columns.Add("BirthdaySeirekiCast", typeof(DateTime));
            //調整後データ格納用　免状発行年月日
            wTable.Columns.Add("SotugyoYMDSeirekiCast", typeof(DateTime));
            // 調整開始
            for (int i = 0; i < wTable.Rows.Count; i++)
            {
                // As in ZaikouseiArrange, a failed parse leaves DateTime.MinValue, and that value
                // is stored for both dates.
                DateTime wBirthDay;
                DateTime.TryParse(wTable.Rows[i]["BirthdaySeireki"].ToString(), out wBirthDay);
                wTable.Rows[i]["BirthdaySeirekiCast"] = wBirthDay;

                DateTime wSotugyoDay;
                DateTime.TryParse(wTable.Rows[i]["SotugyoYMDSeireki"].ToString(), out wSotugyoDay);
                wTable.Rows[i]["SotugyoYMDSeirekiCast"] = wSotugyoDay;
            }
        }

        #endregion


    }
}
