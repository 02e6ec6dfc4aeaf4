/*
 * Shows a grid of students handed in through pTable, lets the user tick rows, and prints a
 * certificate for the ticked rows with the systembase report library, ending in a print preview.
 * Load adds a leading 選択 check column and report-dependent columns (birth date in Japanese era
 * form, English nationality, graduation date), then sets widths, alignment and read-only state by
 * fixed column index, so the column order built by TblColumnsAdd and the index tables in Load must
 * change together. Print copies the ticked rows into wTable. For the two English reports it first
 * checks English name and nationality, asks for confirmation and writes the English names back to
 * the SQLite database. It then builds the print table with CreatePrintTbl, adds typed columns,
 * issue numbers and student photos, fills the report and opens the preview. _printData and pTable
 * must both be set before the form loads, because Load reads ReportNo and adds columns to the
 * table straight away.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using PrjStudent.Lib;
using System.Globalization;

using jp.co.systembase.report;
using jp.co.systembase.report.spec;
using jp.co.systembase.report.renderer;
using jp.co.systembase.report.renderer.gdi;
using jp.co.systembase.report.renderer.gdi.imageloader;
using jp.co.systembase.json;
using jp.co.systembase.report.data;
using jp.co.systembase.report.renderer.exceptions;

namespace PrjStudent.Print
{
    /// <summary>
    /// 生徒選択画面クラス
    /// </summary>
    public partial class FormZ002StMSelect : Form
    {
        #region 帳票番号

        /// <summary>
        /// 卒業証明書
        /// </summary>
        private const long Report卒業証明書 = 3L;

        /// <summary>
        /// 在籍証明書（英語）
        /// </summary>
        private const long Report在籍証明書英語 = 7L;

        /// <summary>
        /// 卒業証明書（卒業校付き）
        /// </summary>
        private const long Report卒業証明書卒業校付き = 31L;

        /// <summary>
        /// 卒業証明書（英語）
        /// </summary>
        private const long Report卒業証明書英語 = 51L;

        #endregion

        #region メンバ変数

        /// <summary>
        /// 遷移元プログラム名
        /// </summary>
        private string _PrPgName;

        /// <summary>
        /// DataGridView データバインドソース
        /// </summary>
        BindingSource _bindingSource = new BindingSource();

        /// <summary>
        /// DataGridView 共通クラス
        /// </summary>
        private ClsDataGridView cDgv = new ClsDataGridView();

        /// <summary>
        /// メモリDB操作用 共通クラス
        /// </summary>
        private ClsDbSql2 cDbW = new ClsDbSql2();

        /// <summary>
        /// Holds the ticked rows that Print copies out of _DtDisp, and is then replaced by the
        /// print-format table from CreatePrintTbl. CreatePrintTbl and SeitoDataUpdate also read
        /// this field directly, so Print must assign it before calling either of them.
        /// </summary>
        private DataTable wTable = new DataTable();

        private DataTable printTable = new DataTable();

        /// <summary>
        /// 共通ユーティリティクラス
        /// </summary>
        private ClsUtility cUtil = new ClsUtility();

        /// <summary>
        /// 一覧表示用データテーブル
        /// </summary>
        private DataTable _DtDisp;

        /// <summary>
        /// Confirmation text that Print shows before the English names are written back. It is set
        /// at the end of Load only when _PrPgName is "Sotugyo" or "Sotugyo2"; otherwise it stays
        /// null, and the dialog shows only the trailing question.
        /// </summary>
        private string _PrintMsg;

        /// <summary>
        /// 印刷用データクラス
        /// </summary>
        public ClsPrintData _printData { get; set; }

        /// <summary>
        /// SQL文
        /// </summary>
        private string strSql;

        #endregion


        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormZ002StMSelect()
        {
            // With this constructor _PrPgName stays null, so the switch at the end of Load matches
            // no case, and lblTourokuSetumei keeps the text set in the designer.
            InitializeComponent();
        }

        /// <summary>
        /// pName is matched at the end of Load against "Sotugyo" and "Sotugyo2" to choose the
        /// wording of the note label and the confirmation message.
        /// </summary>
        public FormZ002StMSelect(string pName)
        {
            InitializeComponent();
            //遷移元プログラム名
            _PrPgName = pName;
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// The caller's student table. The setter stores the reference itself, so the columns and
        /// values that Load and the check handlers add end up in the caller's table object.
        /// </summary>
        public DataTable pTable
        {
            set
            {
                _DtDisp = value;
            }
            get
            {
                return _DtDisp;
            }
        }
        #endregion


        #region イベントメソッド

        /// <summary>
        /// Form Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormStSelect_Load(object sender, EventArgs e)
        {
            // The shared grid setup runs before the data source is bound. FullRowSelect is set
            // again afterwards, so SelectedRows in CellClick holds the whole clicked row.
            this.cDgv.Initialize(dataGridViewEx1);
            this.dataGridViewEx1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // For the two English reports, blnEnterRightMove is turned off and the note about
            // writing the English name back to the database is shown. Every other report number
            // turns it on and hides the note.
            if (_printData.ReportNo == Report在籍証明書英語 || _printData.ReportNo == Report卒業証明書英語)
            {
                this.dataGridViewEx1.blnEnterRightMove = false;
                this.lblTourokuSetumei.Visible = true;
            }
            else
            {
                this.dataGridViewEx1.blnEnterRightMove = true;
                this.lblTourokuSetumei.Visible = false;
            }
            
            TblColumnsAdd();

            //データ表示
            this._bindingSource.DataSource = _DtDisp;
            // The grid generates one column per DataTable column in ordinal order, and this order
            // is what the index-based settings below rely on.
            this.dataGridViewEx1.DataSource = _bindingSource;

            //ヘッダー配置　MiddleCenter
            this.dataGridViewEx1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Only the header font changes here; cell fonts are set per column in the loop further
            // down.
            this.dataGridViewEx1.ColumnHeadersDefaultCellStyle.Font = new Font("MS ゴシック", 10);

            // 並び替えを許可しない
            foreach (DataGridViewColumn c in this.dataGridViewEx1.Columns) c.SortMode = DataGridViewColumnSortMode.NotSortable;

            #region 印刷項目列幅サイズ
            // Column 0 is always the 選択 check column, because TblColumnsAdd inserts it at ordinal
            // 0. Columns 0 to 2 get the same widths for every report.
            this.dataGridViewEx1.Columns[0].Width = 30;
            this.dataGridViewEx1.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;  //センター揃え
            this.dataGridViewEx1.Columns[1].Width = 100;
            this.dataGridViewEx1.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;  //右揃え
            this.dataGridViewEx1.Columns[2].Width = 120;

            // The layout differs per report because TblColumnsAdd puts 生年月日, 英字国籍 and 卒業年月日 at
            // different ordinals. For example, for 卒業証明書英語 生年月日 goes to 9, 英字国籍 to 11, and 卒業年月日
            // is appended last. Any change to those ordinals must be mirrored here.
            switch (_printData.ReportNo)
            {
                case Report在籍証明書英語:
                    this.dataGridViewEx1.Columns[3].Width = 120;
                    this.dataGridViewEx1.Columns[4].Width = 80;
                    this.dataGridViewEx1.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;  //右揃え
                    this.dataGridViewEx1.Columns[5].Width = 80;
                    this.dataGridViewEx1.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;  //右揃え
                    this.dataGridViewEx1.Columns[6].Width = 70;
                    this.dataGridViewEx1.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;  //右揃え
                    this.dataGridViewEx1.Columns[7].Width = 150;
                    this.dataGridViewEx1.Columns[8].Width = 150;
                    // For 在籍証明書英語, index 9 is hidden, while indexes 8 and 11 stay visible and
                    // become editable in the loop below.
                    this.dataGridViewEx1.Columns[9].Visible = false;
                    this.dataGridViewEx1.Columns[10].Width = 135;
                    this.dataGridViewEx1.Columns[11].Width = 100;
                    break;
                case Report卒業証明書卒業校付き:
                    this.dataGridViewEx1.Columns[3].Width = 80;
                    this.dataGridViewEx1.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;  //右揃え
                    this.dataGridViewEx1.Columns[4].Width = 80;
                    this.dataGridViewEx1.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;  //右揃え
                    this.dataGridViewEx1.Columns[5].Width = 70;
                    this.dataGridViewEx1.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;  //右揃え
                    this.dataGridViewEx1.Columns[6].Width = 150;
                    // Setting the width to 0 and also setting Visible to false hides the column
                    // completely. Column 11 is handled the same way for this report.
                    this.dataGridViewEx1.Columns[7].Width = 0;   //非表示
                    this.dataGridViewEx1.Columns[7].Visible = false;
                    this.dataGridViewEx1.Columns[8].Width = 135;
                    this.dataGridViewEx1.Columns[9].Width = 150;
                    this.dataGridViewEx1.Columns[10].Width = 100;
                    this.dataGridViewEx1.Columns[11].Width = 0;  //非表示
                    this.dataGridViewEx1.Columns[11].Visible = false;
                    this.dataGridViewEx1.Columns[12].Width = 135;
                    break;
                case Report卒業証明書英語:
                    this.dataGridViewEx1.Columns[3].Width = 120;
                    this.dataGridViewEx1.Columns[4].Width = 80;
                    this.dataGridViewEx1.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;  //右揃え
                    this.dataGridViewEx1.Columns[5].Width = 80;
                    this.dataGridViewEx1.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;  //右揃え
                    this.dataGridViewEx1.Columns[6].Width = 70;
                    this.dataGridViewEx1.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;  //右揃え
                    this.dataGridViewEx1.Columns[7].Width = 150;
                    this.dataGridViewEx1.Columns[8].Width = 150;
                    this.dataGridViewEx1.Columns[9].Width = 135;
                    this.dataGridViewEx1.Columns[10].Visible = false;
                    this.dataGridViewEx1.Columns[11].Width = 100;

                    // Indexes 12 to 15 are set only in this case, because this report gets the
                    // most extra columns. Asking for an index at or past Columns.Count would throw
                    // ArgumentOutOfRangeException.
                    this.dataGridViewEx1.Columns[12].Width = 150;
                    this.dataGridViewEx1.Columns[13].Width = 100;
                    this.dataGridViewEx1.Columns[14].Visible = false; 
                    this.dataGridViewEx1.Columns[15].Width = 135;

                    break;
                // Covers 卒業証明書 and any report number not listed above, which gets only the 選択 and
                // 生年月日 extra columns.
                default:
                    this.dataGridViewEx1.Columns[3].Width = 80;
                    this.dataGridViewEx1.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;  //右揃え
                    this.dataGridViewEx1.Columns[4].Width = 80;
                    this.dataGridViewEx1.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;  //右揃え
                    this.dataGridViewEx1.Columns[5].Width = 70;
                    this.dataGridViewEx1.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;  //右揃え
                    this.dataGridViewEx1.Columns[6].Width = 150;
                    this.dataGridViewEx1.Columns[7].Visible = false;
                    this.dataGridViewEx1.Columns[8].Width = 135;
                    this.dataGridViewEx1.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;  //左揃え

                    break;
            }

            #endregion

            // Every column except 0 becomes read-only with a light yellow background. The English
            // reports then reopen two columns for typing.
            for (int i = 0; i < dataGridViewEx1.Columns.Count; i++)
            {
                // Column 0 must stay writable so a click can change the check value. The
                // CommitEdit in CurrentCellDirtyStateChanged then pushes that change into _DtDisp.
                if (i == 0)
                {
                    // 編集可能とする。保存ボタンのキー受取が可能で、Lostフォーカスイベント等が動く
                    this.dataGridViewEx1.Columns[i].ReadOnly = false;
                }
                else
                {
                    // 編集させない
                    this.dataGridViewEx1.Columns[i].ReadOnly = true;
                    // The yellow background marks the cells the user cannot edit; writable cells
                    // keep white.
                    this.dataGridViewEx1.Columns[i].DefaultCellStyle.BackColor = Color.LightYellow;

                    // Only the two English reports reopen columns; for every other report, column
                    // 0 is the only writable column.
                    if (_printData.ReportNo == Report在籍証明書英語 || _printData.ReportNo == Report卒業証明書英語)
                    {
                        // These two cells are typed in place. Their values flow into _DtDisp
                        // through the binding, and Print validates them and writes the name back
                        // to the database.
                        if (i == 8 || i == 11)      //英字名前と英字国籍
                        {
                            // 編集可能とする。保存ボタンのキー受取が可能で、Lostフォーカスイベント等が動く
                            this.dataGridViewEx1.Columns[i].ReadOnly = false;
                            // White background tells these two editable columns apart from the
                            // read-only yellow ones.
                            this.dataGridViewEx1.Columns[i].DefaultCellStyle.BackColor = Color.White;
                        }
                    }
                }
                // The font is set after the read-only decision, so it applies to every column
                // alike.
                this.dataGridViewEx1.Columns[i].DefaultCellStyle.Font = new System.Drawing.Font("MSゴシック", 11);
            }

            // DataGridView CurrentRow 変更イベント
            _bindingSource.CurrentChanged += new EventHandler(BindingSource_CurrentChanged);
            // The first count is drawn once the data is bound. Since every 選択 value starts false,
            // it reads like 0/25 for a 25-row table.
            CntLblUpdate();

            // The label text and _PrintMsg name the table that SeitoDataUpdate will update: 在校生
            // (current students) for "Sotugyo" and 卒業生 (graduates) for "Sotugyo2".
            switch (_PrPgName)
            {
                case "Sotugyo":
                    this.lblTourokuSetumei.Text = "※印刷ボタン押下時、選択生徒の「英字名前」で在校生データの「英字名前」を更新します。";
                    _PrintMsg = "選択生徒の「英字名前」で在校生データを更新します。";
                    break;
                case "Sotugyo2":
                    this.lblTourokuSetumei.Text = "※印刷ボタン押下時、選択生徒の「英字名前」で卒業生データの「英字名前」を更新します。";
                    _PrintMsg = "選択生徒の「英字名前」で卒業生データを更新します。";
                    break;
            }
        }

        // Colum追加
        private void TblColumnsAdd()
        {
            // The check column is placed first, and every row is set to false further down. This
            // means the (bool) casts in CntLblUpdate and CellClick always find a bool rather than
            // DBNull.
            _DtDisp.Columns.Add("選択", typeof(Boolean)).SetOrdinal(0);  // 左端に表示させたい場合

            // The ordinal of 生年月日 depends on the report, and Load's fixed column indexes assume
            // exactly these positions. The default case appends it at the end.
            switch (_printData.ReportNo)
            {
                case Report卒業証明書卒業校付き:
                    this._DtDisp.Columns.Add("生年月日", typeof(string)).SetOrdinal(8);
                    break;
                case Report卒業証明書英語:
                    this._DtDisp.Columns.Add("生年月日", typeof(string)).SetOrdinal(9);
                    break;
                default:
                    this._DtDisp.Columns.Add("生年月日", typeof(string));
                    break;
            }

            // Only the two English reports get 英字国籍. For 在籍証明書英語 it is appended; for 卒業証明書英語 it is
            // moved to index 11.
            switch (_printData.ReportNo)
            {
                case Report在籍証明書英語:
                    this._DtDisp.Columns.Add("英字国籍", typeof(string));
                    break;
                case Report卒業証明書英語:
                    this._DtDisp.Columns.Add("英字国籍", typeof(string)).SetOrdinal(11);
                    break;
            }

            // Only the two reports that print a per-student graduation date get the 卒業年月日 display
            // column, which is appended last.
            switch (_printData.ReportNo)
            {
                case Report卒業証明書卒業校付き:
                    this._DtDisp.Columns.Add("卒業年月日", typeof(string));
                    break;
                case Report卒業証明書英語:
                    this._DtDisp.Columns.Add("卒業年月日", typeof(string));
                    break;
            }
            

            // An empty table skips the fill-in loop, but the added columns stay, so Load's column
            // indexes still exist.
            if (this._DtDisp.Rows.Count > 0)
            {
                for (int i = 0; i < this._DtDisp.Rows.Count; i++)
                {
                    // Every row starts unticked, which is what CntLblUpdate and the click toggle
                    // expect.
                    _DtDisp.Rows[i]["選択"] = false;

                    // DBの生年月日が西暦で保存されているとき
                    _DtDisp.Rows[i]["生年月日"] = ClsUtility.SeirekiToWarekiKanji(_DtDisp.Rows[i]["誕生日"].ToString());

                    // Every row starts with the same nationality from _printData.G_citizenship.
                    // The user can change it per row in column 11.
                    switch (_printData.ReportNo)
                    {
                        case Report在籍証明書英語:
                        case Report卒業証明書英語:
                            _DtDisp.Rows[i]["英字国籍"] = _printData.G_citizenship;
                            break;
                    }

                    switch (_printData.ReportNo)
                    {
                        case Report卒業証明書卒業校付き:
                        case Report卒業証明書英語:
                            // The displayed 卒業年月日 is derived from the table's own 卒業日 column, in
                            // the same way as the birth date above.
                            _DtDisp.Rows[i]["卒業年月日"] = ClsUtility.SeirekiToWarekiKanji(_DtDisp.Rows[i]["卒業日"].ToString());
                            break;
                    }
                }
            }
            // Accepting the changes marks the added and converted values as unchanged, so the
            // table starts from a clean state.
            _DtDisp.AcceptChanges();
        }

        #region BindingSource変更からのレコード数件数更新

        /// <summary>
        /// BindingSource_CurrentChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Moving the current row through the binding source redraws the selection count.
            CntLblUpdate();
        }

        #endregion

        #endregion

        #region 戻るボタンクリック

        /// <summary>
        /// 戻るボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEnd_Click(object sender, EventArgs e)
        {
            // Dispose closes the form without printing; nothing selected on it is kept.
            this.Dispose();
        }

        #endregion

        #region DataGridView 先頭行ボタンクリック

        /// <summary>
        /// DataGridView 先頭行ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmdFirstRow_Click(object sender, EventArgs e)
        {
            // Stops when the binding source is empty or has no current item, so the Move calls
            // below never run on an empty list.
            if (_bindingSource.Current == null || _bindingSource.Count == 0) return;

            // The move raises CurrentChanged, which recounts the selection label.
            _bindingSource.MoveFirst();
        }

        #endregion

        #region DataGridView 前行ボタンクリック

        /// <summary>
        /// DataGridView 前行ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmdPre_Click(object sender, EventArgs e)
        {
            if (_bindingSource.Current == null || _bindingSource.Count == 0) return;

            // MovePrevious on the first item leaves the position unchanged.
            _bindingSource.MovePrevious();
        }

        #endregion

        #region DataGridView 次行ボタンクリック

        /// <summary>
        /// DataGridView 次行ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmdNext_Click(object sender, EventArgs e)
        {
            if (_bindingSource.Current == null || _bindingSource.Count == 0) return;

            // MoveNext on the last item leaves the position unchanged.
            _bindingSource.MoveNext();
        }

        #endregion

        #region DataGridView 最終行ボタンクリック

        /// <summary>
        /// DataGridView 最終行ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmdLastRow_Click(object sender, EventArgs e)
        {
            if (_bindingSource.Current == null || _bindingSource.Count == 0) return;

            // The move raises CurrentChanged, which in turn refreshes lblCnt.
            _bindingSource.MoveLast();
        }

        #endregion

        #region 印刷ボタンクリック

        /// <summary>
        /// Printing is delegated to Print, which returns early whenever no row is ticked, a check
        /// fails or the user cancels.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.Print();
        }

        /// <summary>
        /// Commits pending edits, collects the ticked rows and, for English reports, validates them
        /// and writes them back. It then builds the print rows, adds typed columns, fills the
        /// report and opens a modal preview.
        /// </summary>
        private void Print()
        {
            // A check box or English-name cell still in edit mode would not yet be in _DtDisp.
            // Committing and validating first makes the last click or keystroke count in the query
            // below.
            if (dataGridViewEx1.CurrentRow != null)
            {
                if (dataGridViewEx1.IsCurrentCellDirty) dataGridViewEx1.CommitEdit(DataGridViewDataErrorContexts.Commit);
                Validate();
            }

            //条件は、SelectMark が真（true）による抽出
            EnumerableRowCollection<DataRow> query = from order in _DtDisp.AsEnumerable()
                                                     where (order["選択"] as bool?) == true
                                                     select order;

            // CopyToDataTable throws InvalidOperationException on an empty sequence, so the
            // no-selection case has to return before it.
            if (query.Count() == 0)
            {
                MessageBox.Show("生徒が選択されていません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            //選択した生徒DataTable取得
            wTable = new DataTable();
            // CopyToDataTable builds a new table from copies of the rows, so later changes to
            // wTable leave _DtDisp unchanged.
            wTable = query.CopyToDataTable();

            // Only the English reports validate the typed names, ask for confirmation and update
            // the database before printing.
            if (_printData.ReportNo == Report在籍証明書英語 || _printData.ReportNo == Report卒業証明書英語)
            {
                //印刷DataTable取得
                if (EnglishNameErrCheck(wTable))
                {
                    //戻る
                    return;
                }

                // Only the OK button lets printing go on; Cancel or closing the dialog both leave
                // msgOn false.
                bool msgOn = false;
                // When _PrintMsg is null, string concatenation treats it as empty, so only the
                // question is shown.
                DialogResult result = MessageBox.Show(_PrintMsg + "\n\nよろしいですか？",
                      "確認",
                      MessageBoxButtons.OKCancel,
                      MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);

                // Any result other than OK falls through to the default case and leaves msgOn
                // false.
                switch (result)
                {
                    case DialogResult.OK:       //OKボタン押下
                        msgOn = true;
                        break;
                    default:
                        break;
                }

                // A cancel returns before the database is touched and before anything is printed.
                if (msgOn == false)
                {
                    //戻る
                    return;
                }

                //生徒DB（在校生・卒業生）を更新
                SeitoDataUpdate(wTable, _printData.ReportNo);
            }
            // Turns the ticked rows into print rows with English column names, repeating each
            // student Busuu times.
            wTable = CreatePrintTbl(wTable);

            #region 帳票作成機能利用
            // tableの型
            wTable.Columns.Add("SeirekiBirthDayCast", typeof(DateTime));

            // These four reports also get an issue number and a typed graduation date. Any other
            // report number gets only SeirekiBirthDayCast.
            switch (_printData.ReportNo)
            {
                case Report卒業証明書:
                case Report在籍証明書英語:
                case Report卒業証明書卒業校付き:
                case Report卒業証明書英語:
                    wTable.Columns.Add("HakkoNoCast", typeof(string));
                    wTable.Columns.Add("SotugyodayCast", typeof(DateTime));
                    break;
            }

            // 型変換
            for (int i = 0; i < wTable.Rows.Count; i++)
            {
                // 西暦変換
                DateTime dt;
                // If parsing fails, dt keeps its default value of DateTime.MinValue, and that
                // value is stored.
                DateTime.TryParse(wTable.Rows[i]["SeirekiBirthDay"].ToString(), out dt);
                wTable.Rows[i]["SeirekiBirthDayCast"] = dt;

                switch (_printData.ReportNo)
                {
                    case Report卒業証明書:
                    case Report在籍証明書英語:
                    case Report卒業証明書卒業校付き:
                    case Report卒業証明書英語:
                       　// 発行番号取得
                        bool flg = false;
                        // setNo stays 0 and flg stays false unless a usable issue number is parsed
                        // below.
                        int setNo = 0;

                        // An issue number is used only when PrtHakko is on and HakkoNo is not
                        // null. Each clause covers one of the four report numbers that reach this
                        // case.
                        if ((_printData.ReportNo == Report卒業証明書 && _printData.PrtHakko && _printData.HakkoNo != null) ||
                            ((_printData.ReportNo == Report在籍証明書英語 && _printData.PrtHakko && _printData.HakkoNo != null)) ||
                            ((_printData.ReportNo == Report卒業証明書卒業校付き && _printData.PrtHakko && _printData.HakkoNo != null)) ||
                            ((_printData.ReportNo == Report卒業証明書英語 && _printData.PrtHakko && _printData.HakkoNo != null)))
                        {
                            try
                            {
                                // A non-numeric HakkoNo raises FormatException, which is caught
                                // below. In that case every row gets a null issue number.
                                setNo = int.Parse(_printData.HakkoNo);
                                flg = true;
                            }
                            catch (FormatException)
                            {
                                setNo = 0;
                                flg = false;
                            }
                        }

                        if(flg == true)
                        {
                            // The offset is the print-row index, so each copy gets its own number.
                            // For example, HakkoNo "120" with two students and Busuu 2 gives 120,
                            // 121, 122 and 123.
                            wTable.Rows[i]["HakkoNoCast"] = (setNo + i).ToString();
                        }
                        else
                        {
                            // Without an issue number the cell stays null and prints blank.
                            wTable.Rows[i]["HakkoNoCast"] = null;
                        }

                        //卒業年月日
                        if ((_printData.ReportNo == Report卒業証明書卒業校付き || _printData.ReportNo == Report卒業証明書英語))
                        {
                            // These two reports take each student's graduation date from the row.
                            // The others use the single SotugyoYMD from _printData.
                            wTable.Rows[i]["SotugyodayCast"] = wTable.Rows[i]["SotugyoYMDSeireki"];
                        }
                        else
                        {
                            wTable.Rows[i]["SotugyodayCast"] = _printData.SotugyoYMD;
                        }
                        break;
                }
            }

            //通信制時の学年印刷設定
            if (ClsGlobalVar._course == "通信制")
            {
                // For the correspondence course (通信制), the grade is blanked on every print row
                // unless PrnGakunenTsu asks for it to be printed.
                if (_printData.PrnGakunenTsu == false)
                {
                    foreach (DataRow r in wTable.Rows)
                    {
                        r["Gakunen"] = DBNull.Value;
                    }
                }
            }

            // 印刷処理
            ClsReportFactory cRepFct = new ClsReportFactory();
            // The factory picks the report handler from the report number. The handler's template
            // path may be overridden below.
            IReport iRep = cRepFct.CreateReportInstance(_printData.ReportNo);

            #region 帳票個別設定
            switch (_printData.ReportNo)
            {
                case Report卒業証明書卒業校付き:
                    // ReportSubNo 1 selects the template with the graduating school; 2 or any
                    // other value selects the plain 卒業証明書 template.
                    switch (_printData.ReportSubNo)
                    {
                        case 1:
                            iRep._reportPathName = "report\\卒業証明書（卒業校付）.rrpt";
                            break;
                        case 2:
                            iRep._reportPathName = "report\\卒業証明書.rrpt";
                            break;
                        default:
                            iRep._reportPathName = "report\\卒業証明書.rrpt";
                            break;
                    }
                    break;
            }

            switch (_printData.ReportNo)
            {
                case Report卒業証明書英語:
                    // The English graduation certificate always uses its own template, whatever
                    // the sub number.
                    iRep._reportPathName = "report\\卒業証明書（英語）.rrpt";
                    break;
            }

            #endregion

            // Reportオブジェクトの生成
            ReportSetting setting = new ReportSetting();
            // MyReportLogger is handed to the library through the settings before the report is
            // built.
            setting.Logger = new MyReportLogger();
            // The report definition is read as JSON from the template path that the handler
            // returns.
            Report report = new Report(Json.Read(iRep.GetReportPathName()), setting);
            // The report must be attached to the handler before CreateGlobalScopeAdd runs, so that
            // the global values from _printData go into this report.
            iRep.Report = report;
            iRep.CreateGlobalScopeAdd(_printData);

            // データセットのフィル
            report = iRep.Report;
            // Blank-string cells are turned into nulls before Fill, so the report receives them as
            // null values.
            PrjStudent.Print.Sotugyo.ClsPrintGlobal.PrintData_SpaceToNull(wTable);
            // The report receives wTable with every column added above, both the CreatePrintTbl
            // columns and the Cast columns.
            report.Fill(new ReportDataSource(wTable));

            // ページ一覧データ取得
            ReportPages pages = report.GetPages();

            // イメージマップ取得
            jp.co.systembase.report.renderer.gdi.Printer gdi = new jp.co.systembase.report.renderer.gdi.Printer(pages);
            // Photos are keyed by print-row index, the same order in which wTable was passed to
            // Fill.
            jp.co.systembase.report.renderer.ImageMap imagemap = getImageMap(wTable);
            // The images are registered under the key "image" for the GDI printer.
            gdi.ImageLoaderMap.Add("image", new GdiImageLoader(imagemap));

            // プレビュー
            this.Hide();
            // The selection form is hidden before the modal preview opens and is not shown again
            // afterwards.
            jp.co.systembase.report.renderer.gdi.FmPrintPreview preview = new jp.co.systembase.report.renderer.gdi.FmPrintPreview(gdi);
            // StartUpZoomFit makes the preview open zoomed to fit.
            preview.StartUpZoomFit = true;
            // ShowDialog blocks until the preview closes, so the images below are disposed only
            // afterwards.
            preview.ShowDialog();
            preview.Dispose();
            // The photos are held open until the preview closes.
            foreach (Image img in imagemap.Values) img.Dispose();

            #endregion
        }

        private DataTable CreatePrintTbl(DataTable pInTbl)
        {
            // seq runs across all students and copies, so SeqNo is unique and rising over the
            // whole print table.
            int seq = 0;
            // A new table is built with English column names; its column set depends on the
            // report.
            DataTable wT = new DataTable();

            // The two English reports share one layout. Every other report number uses the default
            // layout.
            switch (_printData.ReportNo)
            {
                case Report在籍証明書英語:
                case Report卒業証明書英語:
                    wT.Columns.Add("SeqNo", typeof(int));               //出力順
                    wT.Columns.Add("SeitoCode", typeof(string));        //生徒番号
                    wT.Columns.Add("Gakka", typeof(string));            //学科
                    wT.Columns.Add("e_Gakka", typeof(string));          //英語学科
                    wT.Columns.Add("Gakunen", typeof(string));          //学年
                    wT.Columns.Add("Class", typeof(string));            //クラス
                    wT.Columns.Add("SyssekiNo", typeof(int));           //出席番号
                    wT.Columns.Add("Name", typeof(string));             //生徒氏名
                    wT.Columns.Add("EnglishName", typeof(string));      //作成名
                    wT.Columns.Add("SeirekiBirthDay", typeof(string));  //生年月日
                    wT.Columns.Add("Citizenship", typeof(string));      //国籍
                  
                    // Only 卒業証明書英語 prints the graduating school, so only that report gets the
                    // Sotugyoko column.
                    switch (_printData.ReportNo)
                    {
                        case Report卒業証明書英語:
                            wT.Columns.Add("Sotugyoko", typeof(string));           //卒業校
                            break;
                    }

                    wT.Columns.Add("Katei", typeof(string));            //課程
                    wT.Columns.Add("e_Katei", typeof(string));          //課程名（英数字）
                    wT.Columns.Add("SotugyoYMDSeireki", typeof(string));     //卒業日
                    wT.Columns.Add("e_SotugyoYMD", typeof(string));     //卒業日英字項目

                    // Each student produces Busuu rows in a row, so 3 students with Busuu 2 give 6
                    // rows, SeqNo 1 to 6, in the order A, A, B, B, C, C. A Busuu below 1 produces
                    // an empty table.
                    for (int dgvC = 0; dgvC <= pInTbl.Rows.Count - 1; dgvC++)
                    {
                        if (_printData.Busuu >= 1)
                        {
                            //印刷部数行数繰り返し
                            for (int i = 1; i <= _printData.Busuu; i++)
                            {
                                seq = seq + 1;
                                DataRow row = wT.NewRow();
                                row["SeqNo"] = seq;
                                // These values come from the wTable field. Print calls this method
                                // as CreatePrintTbl(wTable), so at that moment the field is the
                                // same table as pInTbl.
                                row["SeitoCode"] = wTable.Rows[dgvC]["生徒コード"];
                                row["Gakka"] = wTable.Rows[dgvC]["学科"];
                                row["e_Gakka"] = wTable.Rows[dgvC]["英字学科"];
                                row["Gakunen"] = wTable.Rows[dgvC]["学年"];
                                row["Class"] = wTable.Rows[dgvC]["クラス"];
                                row["SyssekiNo"] = wTable.Rows[dgvC]["出席番号"];
                                row["Name"] = wTable.Rows[dgvC]["名前"];
                                row["EnglishName"] = wTable.Rows[dgvC]["英字名前"];
                                row["SeirekiBirthDay"] = wTable.Rows[dgvC]["誕生日"];
                                row["Citizenship"] = wTable.Rows[dgvC]["英字国籍"];

                                switch (_printData.ReportNo)
                                {
                                    case Report卒業証明書英語:
                                        // Graduating school, course and graduation date come from
                                        // the selected row for this report.
                                        row["Sotugyoko"] = pInTbl.Rows[dgvC]["卒業校"];
                                        row["Katei"] = pInTbl.Rows[dgvC]["課程"];
                                        row["SotugyoYMDSeireki"] = pInTbl.Rows[dgvC]["卒業日"];      //卒業年月日||卒業年月日

                                        //課程　英語変換
                                        row["e_Katei"] = ClsKatei.KateiAlfaConv(pInTbl.Rows[dgvC]["課程"].ToString());

                                        //卒業日を日付型に変換
                                        CultureInfo EnCulture = new CultureInfo("en-US");
                                        // ParseExact with the "yyyy/MM/dd" pattern throws
                                        // FormatException for any 卒業日 written in another form or
                                        // left empty.
                                        DateTime SotugyoYMD = DateTime.ParseExact(pInTbl.Rows[dgvC]["卒業日"].ToString(), "yyyy/MM/dd", null);

                                        /*
                                            「MMMM」で月名、「d」（または、dd)で日、「yyyy」（または、yy）で年を指定します。
                                            ※スペースについては、文字列内に含める。
                                            ※「ToString」の第２引数に「CultureInfo」オブジェクトを指定しない場合は、現在のカルチャに従い出力される。
                                         */
                                        row["e_SotugyoYMD"] = SotugyoYMD.ToString("MMMM d,yyyy", EnCulture);     //卒業日英字項目  
                                        break;
                                    default:
                                        // For 在籍証明書英語 the course and dates are the same for every
                                        // row and come from _printData. The English course name is
                                        // produced by KateiAlfaConv.
                                        row["Katei"] = _printData.Katei;
                                        row["e_Katei"] = ClsKatei.KateiAlfaConv(_printData.Katei);
                                        row["SotugyoYMDSeireki"] = _printData.SotugyoYMD;      //卒業年月日||卒業年月日
                                        row["e_SotugyoYMD"] = _printData.e_SotugyoYMD;         //卒業日英字項目
                                        break;
                                }
                                wT.Rows.Add(row);
                            }
                        }
                    }
                    break;
                default:
                    // The default layout has no English columns. Graduating school and graduation
                    // date are added only for 卒業証明書卒業校付き.
                    wT.Columns.Add("SeqNo", typeof(int));               //出力順
                    wT.Columns.Add("SeitoCode", typeof(string));        //生徒番号
                    wT.Columns.Add("Gakka", typeof(string));            //学科
                    wT.Columns.Add("Gakunen", typeof(string));          //学年
                    wT.Columns.Add("Class", typeof(string));            //クラス
                    wT.Columns.Add("SyssekiNo", typeof(int));           //出席番号
                    wT.Columns.Add("Name", typeof(string));             //生徒氏名
                    wT.Columns.Add("SeirekiBirthDay", typeof(string));  //生年月日
                    // Every other report prints one course from _printData instead of the
                    // per-student values.
                    switch (_printData.ReportNo)
                    {
                        case Report卒業証明書卒業校付き:
                            wT.Columns.Add("Sotugyoko", typeof(string));           //卒業校
                            wT.Columns.Add("Katei", typeof(string));           //課程
                            wT.Columns.Add("SotugyoYMDSeireki", typeof(string));      //卒業年月日||卒業年月日
                            break;
                        default:
                            wT.Columns.Add("Katei", typeof(string));           //課程
                            break;
                    }

                    // This repeats each student Busuu times with a running SeqNo, in the same way
                    // as the English layout.
                    for (int dgvC = 0; dgvC <= pInTbl.Rows.Count - 1; dgvC++)
                    {
                        if (_printData.Busuu >= 1)
                        {
                            //印刷部数行数繰り返し
                            for (int i = 1; i <= _printData.Busuu; i++)
                            {
                                seq = seq + 1;
                                DataRow row = wT.NewRow();
                                row["SeqNo"] = seq;
                                row["SeitoCode"] = pInTbl.Rows[dgvC]["生徒コード"];
                                row["Gakka"] = pInTbl.Rows[dgvC]["学科"];
                                row["Gakunen"] = pInTbl.Rows[dgvC]["学年"];
                                row["Class"] = pInTbl.Rows[dgvC]["クラス"];
                                row["SyssekiNo"] = pInTbl.Rows[dgvC]["出席番号"];
                                row["Name"] = pInTbl.Rows[dgvC]["名前"];
                                row["SeirekiBirthDay"] = pInTbl.Rows[dgvC]["誕生日"];

                                switch (_printData.ReportNo)
                                {
                                    case Report卒業証明書卒業校付き:
                                        row["Sotugyoko"] = pInTbl.Rows[dgvC]["卒業校"];
                                        row["Katei"] = pInTbl.Rows[dgvC]["課程"];
                                        row["SotugyoYMDSeireki"] = pInTbl.Rows[dgvC]["卒業日"];      //卒業年月日||卒業年月日
                                        break;
                                    default:
                                        row["Katei"] = _printData.Katei;
                                        break;
                                }

                                wT.Rows.Add(row);
                            }
                        }
                    }
                    break;
            }
            // The rows are marked unchanged before the table is returned to Print.
            wT.AcceptChanges();
            return wT;
        }

        /// <summary>
        /// Loads a photo for each print row from a Pic folder beside the database file, keyed by
        /// row index. A student printed in several copies gets one Bitmap per copy. Rows with a
        /// blank SeitoCode or no matching file get no entry.
        /// </summary>
        internal static ImageMap getImageMap(DataTable PrTbl)
        {
            ImageMap imagemap = new ImageMap();
            // The folder is the Pic directory inside the directory that holds DBPathName.
            String path = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(PrjStudent.Ini.StaticDB.DBPathName), "Pic");

            // The folder is created if it is missing, so a fresh install simply gets an empty map.
            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }

            for (int i = 0; i < PrTbl.Rows.Count; i++)
            {
                string imgPath = "";

                // The file name is the student code plus ".jpg". A blank code leaves the path
                // empty, and the row is skipped.
                if (!string.IsNullOrEmpty(PrTbl.Rows[i]["SeitoCode"].ToString()))
                {

                    imgPath = System.IO.Path.Combine(path, PrTbl.Rows[i]["SeitoCode"].ToString() + ".jpg");
                }
                else
                {
                    imgPath = "";
                }

                if (!string.IsNullOrEmpty(imgPath))
                {
                    if (System.IO.File.Exists(imgPath))
                    {
                        // The key i matches the row's position in PrTbl.
                        imagemap.Add(i, new Bitmap(imgPath));
                    }
                }
            }
            return imagemap;
        }

        #endregion

        #region 全選択・全解除 chkAllOn.CheckedChanged

        /// <summary>
        /// Writes the box's current state into every row of _DtDisp, so checking ticks every row
        /// and unchecking clears every row. The grid follows through the binding.
        /// </summary>
        private void chkAllOn_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < _DtDisp.Rows.Count; i++)
            {
                _DtDisp.Rows[i]["選択"] = chkAllOn.Checked;
            }
            CntLblUpdate();
        }
        #endregion

        #region 選択件数更新

        /// <summary>
        /// 選択件数更新
        /// </summary>
        private void CntLblUpdate()
        {
            // The ticked count comes from the grid's rows and the total from _DtDisp. For example,
            // 3 ticked out of 25 shows "3/25".
            int intCnt = 0;
            for (int i = 0; i < dataGridViewEx1.Rows.Count; i++)
            {
                // The cast relies on every 選択 value being a bool, which TblColumnsAdd and the
                // check handlers keep true.
                if ((bool)dataGridViewEx1.Rows[i].Cells[0].Value)
                {
                    intCnt++;
                }
            }
            lblCnt.Text = intCnt.ToString() + "/" + _DtDisp.Rows.Count.ToString();
            // Update repaints the label at once instead of waiting for the next paint.
            lblCnt.Update();
        }
        #endregion

        #region 行クリック時の動作

        /// <summary>
        /// A click on any data cell flips the tick of the selected row; header clicks arrive with
        /// RowIndex -1 and are ignored. For the English reports, clicks on columns 8 and 11 do not
        /// flip the tick, so those cells can be typed in.
        /// </summary>
        private void dataGridViewEx1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            switch (_printData.ReportNo)
            {
                case Report在籍証明書英語:
                case Report卒業証明書英語:
                    if (e.RowIndex != -1 && e.ColumnIndex != 8 && e.ColumnIndex != 11)      //英字名前と英字国籍
                    {
                        foreach (DataGridViewRow item in dataGridViewEx1.SelectedRows)
                        {
                            // MultiSelect is off, so this loop flips at most the one clicked row.
                            dataGridViewEx1.Rows[item.Index].Cells[0].Value = !(bool)dataGridViewEx1.Rows[item.Index].Cells[0].Value;
                        }
                        CntLblUpdate();
                    }
                    break;
                default:
                    if (e.RowIndex != -1)
                    {
                        foreach (DataGridViewRow item in dataGridViewEx1.SelectedRows)
                        {
                            dataGridViewEx1.Rows[item.Index].Cells[0].Value = !(bool)dataGridViewEx1.Rows[item.Index].Cells[0].Value;
                        }
                        CntLblUpdate();
                    }
                    break;
            }
        }
        /// <summary>
        /// A click on the check box itself recounts the label.
        /// </summary>
        private void dataGridViewEx1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            CntLblUpdate();
        }

        #endregion

        #region 行列ソートと列サイズ自動調整を禁止

        /// <summary>
        /// Any header click clears the current cell; no sort is applied, since Load made every
        /// column NotSortable.
        /// </summary>
        private void dataGridViewEx1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dataGridViewEx1.CurrentCell = null;
        }
        /// <summary>
        /// A header double-click is treated the same way as a single click: the current cell is
        /// cleared.
        /// </summary>
        private void dataGridViewEx1_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dataGridViewEx1.CurrentCell = null;
        }
        #endregion

        #region 英字名前・国籍チェックボックス編集有効化対応
        /// <summary>
        /// DataGridView上でのチェックボックスの状態変更を即座に反映するため
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewEx1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // CheckBoxの変更を即座に反映させるための処理
            if (this.dataGridViewEx1.CurrentCell.ColumnIndex != 0)
            {
                // Only the check column is committed at once. Text in the English-name and
                // nationality cells stays in edit mode until the user leaves the cell.
                return;
            }

            // Committing right away raises CellValueChanged as soon as a box is ticked, which
            // recounts lblCnt.
            this.dataGridViewEx1.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Every committed cell change, including edits to the English name and nationality,
        /// redraws the count.
        /// </summary>
        private void dataGridViewEx1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            CntLblUpdate();
        }
        #endregion

        #region 名前入力チェック

        /// <summary>
        /// Returns true and shows the offending student's details at the first selected row whose
        /// English name or nationality is blank or only spaces. The name is checked before the
        /// nationality. An empty table returns false.
        /// </summary>
        private Boolean EnglishNameErrCheck(DataTable pDt)
        {
            if (pDt.Rows.Count > 0)
            {
                for (int i = 0; i <= pDt.Rows.Count - 1; i++)
                {
                    if (pDt.Rows[i]["英字名前"].ToString().Trim() == "")
                    {
                        MessageBox.Show("選択生徒の「英字名前」が入力されていません。\n\n" +
                            "生徒コード ： " + pDt.Rows[i]["生徒コード"].ToString() + "\n" +
                            "学科 ： " + pDt.Rows[i]["学科"].ToString() + "\n" +
                            "学年 ： " + pDt.Rows[i]["学年"].ToString() + "\n" +
                            "クラス ： " + pDt.Rows[i]["クラス"].ToString() + "\n" +
                            "出席番号 ： " + pDt.Rows[i]["出席番号"].ToString() + "\n" +
                            "名前 ： " + pDt.Rows[i]["名前"].ToString(),
                           "入力エラー",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Error);
                        return true;
                    }
                    else if (pDt.Rows[i]["英字国籍"].ToString().Trim() == "")
                    {
                        MessageBox.Show("選択生徒の「英字国籍」が入力されていません。\n\n" +
                            "生徒コード ： " + pDt.Rows[i]["生徒コード"].ToString() + "\n" +
                            "学科 ： " + pDt.Rows[i]["学科"].ToString() + "\n" +
                            "学年 ： " + pDt.Rows[i]["学年"].ToString() + "\n" +
                            "クラス ： " + pDt.Rows[i]["クラス"].ToString() + "\n" +
                            "出席番号 ： " + pDt.Rows[i]["出席番号"].ToString() + "\n" +
                            "名前 ： " + pDt.Rows[i]["名前"].ToString(),
                           "入力エラー",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Error);
                        return true;
                    }
                }
            }
            return false;
        }

        #endregion

        #region 生徒DB（在校生・卒業生）を更新

        /// <summary>
        /// Writes each selected row's English name into AlfaName in either SeitoDaicyo (for
        /// 在籍証明書英語) or Sotugyo (for 卒業証明書英語). Print calls it only for these two reports, the two
        /// that set TableName.
        /// </summary>
        private void SeitoDataUpdate(DataTable pDt, long pReportNo)
        {
            string TableName="";
            string sizoku="";

            if (pReportNo == Report在籍証明書英語)
            {
                TableName = "SeitoDaicyo";  //生徒台帳
                sizoku = "在校生";
            }
            if (pReportNo == Report卒業証明書英語)
            {
                TableName = "Sotugyo";
                sizoku = "卒業生";
            }

            if (pDt.Rows.Count > 0)
            {
                for (int i = 0; i <= pDt.Rows.Count - 1; i++)
                {
                    // Each row opens and disposes its own connection to the database file in
                    // DBPathName.
                    using (SQLiteConnection conP = new SQLiteConnection())
                    {
                        conP.ConnectionString = "Data Source = " + PrjStudent.Ini.StaticDB.DBPathName;
                        conP.Open();
                        // Single quotes in the values are doubled so they stay inside the SQL
                        // string literals.
                        strSql = "update " + TableName;
                        strSql = strSql + " set AlfaName = '" + pDt.Rows[i]["英字名前"].ToString().Replace("'", "''") + "'";
                        // The match uses the student code with empty standing for null. The code
                        // is read from the wTable field, which Print has set to the same table
                        // passed as pDt.
                        strSql = strSql + " where ifnull(SeitoCode, '') ='" + wTable.Rows[i]["生徒コード"].ToString().Trim().Replace("'", "''") + "'";
                        // Graduates may share a code, or have none, so their name and birthday
                        // must match too.
                        if (TableName == "Sotugyo") strSql += " and Name = '" + pDt.Rows[i]["名前"].ToString().Replace("'", "''") + "' and ifnull(BirthdaySeireki, '') = '" + pDt.Rows[i]["誕生日"].ToString().Replace("'", "''") + "'";
                        // A new ClsDbSql2 is created for each statement and given the open
                        // connection before it runs.
                        cDbW = new ClsDbSql2(strSql);
                        cDbW.pConn = conP;
                        cDbW.ExecNone("");
                    }

                }
                // One message is shown after all rows are processed, naming 在校生 or 卒業生 from the
                // table that was chosen.
                MessageBox.Show("選択生徒の"+ sizoku + "データ（英字名前）を更新しました。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
    }
}
