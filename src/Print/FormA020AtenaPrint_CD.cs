/*
 * Shows a copy of the given student table in a grid with a tick column, and on print turns the
 * ticked rows into an address-label report preview. The constructor builds the copy, Load binds it
 * to the grid, and the print handler reads only that copy. Ticks must be committed to the table
 * before they are filtered. When nothing is ticked, a message is shown and no report is built.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PrjStudent.Lib;
using jp.co.systembase.json;
using jp.co.systembase.report;
using jp.co.systembase.report.data;
using jp.co.systembase.report.renderer.gdi;

namespace PrjStudent.Print
{
    /// <summary>
    /// 宛名ラベル印刷画面（生徒コード指定）
    /// </summary>
    public partial class FormA020AtenaPrint_CD : Form
    {
        /// <summary>
        /// 宛名ラベル（個人）
        /// </summary>
        private const long Report宛名ラベル個人 = 33L;

        /// <summary>
        /// 表示する生徒（ckk が true の行を印刷する）
        /// </summary>
        private DataTable _table;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormA020AtenaPrint_CD(DataTable table)
        {
            InitializeComponent();
            // The tick cells of the grid read only true/false (Mono): ckk is held here as bool.
            _table = table.Clone();
            // The column type can only be changed while the clone is still empty, so this must
            // come before any row is added.
            _table.Columns["ckk"].DataType = typeof(bool);
            foreach (DataRow row in table.Rows)
            {
                // ItemArray copies the values by position, which works because the clone keeps the
                // source's column order.
                _table.Rows.Add(row.ItemArray);
            }
        }

        /// <summary>
        /// フォームロード時、ボタンの装飾と一覧の表示を行う
        /// </summary>
        private void FormA020AtenaPrint_CD_Load(object sender, EventArgs e)
        {
            ClsFormCommon.Make_Shadow(this, btnPrint, Color.CornflowerBlue);
            ClsFormCommon.Make_Shadow(this, btnEnd, Color.Salmon);
            // Without this, binding would add a grid column for every table column beyond the ten
            // designer columns matched by DataPropertyName.
            dataGridViewEx1.AutoGenerateColumns = false;
            dataGridViewEx1.DataSource = _table;
        }

        /// <summary>
        /// 印刷ボタンクリック：選択した生徒の宛名ラベルをプレビューする
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // 編集中のチェックを確定する
            dataGridViewEx1.EndEdit();
            // Commits the current row's pending edit to _table, so the query below sees the latest
            // tick.
            BindingContext[_table].EndCurrentEdit();

            var query = from r in _table.AsEnumerable()
                        where ClsCommon.ConvertDataRow<bool>(r, "ckk")
                        select r;
            // The query is deferred, so Count runs it here. CopyToDataTable throws on an empty
            // sequence, which is why the empty case returns first.
            if (query.Count() == 0)
            {
                MessageBox.Show("生徒が選択されていません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataTable wTable = query.CopyToDataTable();

            ClsPrintData printData = new ClsPrintData();
            printData.ReportNo = Report宛名ラベル個人;
            // 宛名は保護者名で印刷する
            printData.IsParentNamePrint = 1;
            IReport iRep = new ClsReportFactory().CreateReportInstance(printData.ReportNo);

            ReportSetting setting = new ReportSetting();
            setting.Logger = new MyReportLogger();
            // The layout must be loaded into Report before the global scope is added and before
            // Fill uses it.
            iRep.Report = new Report(Json.Read(iRep.GetReportPathName()), setting);
            iRep.CreateGlobalScopeAdd(printData);

            PrjStudent.Print.Sotugyo.ClsPrintGlobal.PrintData_SpaceToNull(wTable);
            iRep.Report.Fill(new ReportDataSource(wTable));
            // Pages are taken only after Fill, and the preview is shown modally.
            FmPrintPreview preview = new FmPrintPreview(new Printer(iRep.Report.GetPages()));
            preview.StartUpZoomFit = true;
            preview.ShowDialog();
        }

        /// <summary>
        /// 戻るボタンクリック
        /// </summary>
        private void btnEnd_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
