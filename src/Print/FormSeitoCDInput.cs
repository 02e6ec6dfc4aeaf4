/*
 * A grid bound to a one-column table of 20 blank rows collects codes. Enter or F5 commits the
 * edits, escapes and joins the non-empty codes into an IN list, and queries through ClsTblSeito
 * with the global sort key. Chosen fields of each found row are copied into a freshly built
 * confirmation table. The form then hides while FormA020AtenaPrint_CD runs modally on that table,
 * and shows again afterwards. F10 or the close button closes the form, and ProcessCmdKey routes F5
 * and F10 to the same handler, so they work even while a cell is being edited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using PrjStudent.Lib;
using PrjStudent.Ini;

namespace PrjStudent.Print
{
    public partial class FormSeitoCDInput : Form
    {
        //-------------// 
        //   定義部    //
        //-------------//
        #region フィールド

        DataTable _tableData;
        /// <summary>
        /// Rebuilt on every Enter press, and its column order must match the object array added in
        /// Cmd_Enter_Click.
        /// </summary>
        DataTable _seitoKakuninTable;
        #endregion

        //-------------//
        //   メソッド  //
        //-------------//
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormSeitoCDInput()
        {
            InitializeComponent();
        }

        #endregion


        #region メソッド 

        #region フォームイベント

        /// <summary>
        /// 処理内容　：フォームロード時、ボタンの装飾とグリッドの初期化を行う
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSeitoCDInput_Load(object sender, EventArgs e)
        {
            ClsFormCommon.Make_Shadow(this, Cmd_Enter, Color.CornflowerBlue);
            ClsFormCommon.Make_Shadow(this, Cmd_Close, Color.Salmon);
            // DG_Init creates _tableData, so it must run before the AcceptChanges and binding
            // below, which would otherwise hit a null table.
            DG_Init();
            DG_Style();
            // Marks the 20 rows from DG_Init as unchanged before binding, so only edits made in
            // the grid count as changes.
            _tableData.AcceptChanges();
            // The designer column's DataPropertyName "SeitoCode" ties it to the table column of
            // the same name.
            dataGridViewEx1.DataSource = _tableData;
        }

        #endregion

        #region ボタン

        /// <summary>
        /// 処理内容　：OKボタンを押した時、入力項目チェック、データ登録を行う
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cmd_Enter_Click(object sender, EventArgs e)
        {
            // 入力内容を確定する
            this.Validate();
            // Mono does not implement Validate: the cell being typed is committed to _tableData here.
            dataGridViewEx1.EndEdit();
            // Ends the binding manager's edit of the current row, so that row's value is in the
            // DataRow before the query below reads the table.
            BindingContext[_tableData].EndCurrentEdit();
            // データーテーブルの内容を変数 に入れる
            var table = from x in _tableData.AsEnumerable()
                        where x["SeitoCode"].ToString() != ""
                        select x;

            // Untouched rows hold DBNull, whose ToString is empty, so they are filtered out; if
            // all 20 rows are blank the message appears.
            if (table.Count() == 0)
            {
                // Returning leaves the form open with its input intact, so the user can add codes
                // and press Enter again.
                this.Cursor = Cursors.Default;
                MessageBox.Show("生徒コードが入力されていません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // 入力された生徒コードを変数に入れる
            List<string> list = new List<string>();

            foreach (DataRow row in table)
            {
                // Each code goes through ClsDbSql.SqlEescape before joining. A code typed twice
                // appears twice in the list, but an IN list still matches each table row once.
                list.Add(ClsDbSql.SqlEescape(row["SeitoCode"].ToString()));
            }

            string seitoCodeList = string.Join(",", list);

            // 入力された生徒コードをもとにＤ B情報取得
            string WhereString = " where SeitoCode in(" + seitoCodeList + ")";
            // The global sort key is passed to SelectWhereDB alongside the where clause.
            string ppSqlKey = ClsGlobalVar._sortSqlKey;

            ClsTblSeito obj = new ClsTblSeito();
            obj.PpConStr = "Data Source = " + StaticDB.DBPathName;

            // Codes with no match simply produce no row; the message below appears only when none
            // of them match.
            DataTable seitoTable = obj.SelectWhereDB(WhereString, ppSqlKey);

            if (seitoTable.Rows.Count == 0)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("生徒コードが存在しません。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // 確認用テーブルを作成する
            CreateSeitoKakuninTable();
            // One confirmation row is added per returned row, in the order the query gave.
            for (int i = 0; i < seitoTable.Rows.Count; i++)
            {
                string wGakka = seitoTable.Rows[i]["Gakka"].ToString();
                string wGakunen = seitoTable.Rows[i]["Gakunen"].ToString();
                string wClass = seitoTable.Rows[i]["Class"].ToString();
                // SyssekiNo goes through ClsCommon.ConvertDataRow<long> to match the long column;
                // the other fields use ToString, so DBNull becomes "".
                long wSyssekiNo = ClsCommon.ConvertDataRow<long>(seitoTable.Rows[i], "SyssekiNo");
                string wSeitoCode = seitoTable.Rows[i]["SeitoCode"].ToString();
                string wName = seitoTable.Rows[i]["Name"].ToString();
                string wNameKana = seitoTable.Rows[i]["NameKana"].ToString();
                string wSex = seitoTable.Rows[i]["Sex"].ToString();
                string wSeirekiBirthDay = seitoTable.Rows[i]["SeirekiBirthDay"].ToString();
                string wParentName = seitoTable.Rows[i]["ParentName"].ToString();
                string wPostNo = seitoTable.Rows[i]["PostNo"].ToString();
                string wParentAddress = seitoTable.Rows[i]["ParentAddress"].ToString();
                string wParentAddress2 = seitoTable.Rows[i]["ParentAddress2"].ToString();
                string wSofuPostNo = seitoTable.Rows[i]["SofuPostNo"].ToString();
                string wSofuAddress = seitoTable.Rows[i]["SofuAddress"].ToString();
                string wSofuAddress2 = seitoTable.Rows[i]["SofuAddress2"].ToString();
                string wSofuName = seitoTable.Rows[i]["SofuName"].ToString();

                // Rows.Add(object[]) assigns values by position, so this array must follow
                // CreateSeitoKakuninTable's column order; the leading 1 fills ckk.
                _seitoKakuninTable.Rows.Add(new object[]{1, wGakka, wGakunen,wClass,wSyssekiNo,wSeitoCode,wName,
                wNameKana,wSex,wSeirekiBirthDay, wParentName, wPostNo, wParentAddress, wParentAddress2,wSofuPostNo,wSofuAddress,wSofuAddress2,wSofuName});
            }

            // 宛名印刷画面に送る
            
            this.Hide();
            // While this modal form runs, the input form stays hidden; the print form is disposed
            // after it closes, and then the input form reappears with its grid unchanged.
            FormA020AtenaPrint_CD f = new FormA020AtenaPrint_CD(_seitoKakuninTable);
            f.ShowDialog();
            f.Dispose();

            Show();
        }

        /// <summary>
        /// 処理内容　：Closeボタンを押した時、このフォームをクローズ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cmd_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region キーイベント

        /// <summary>
        /// Modifier combinations such as Shift+F5 do not equal Keys.F5, so they fall through to
        /// base. Returning true marks F5 and F10 as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Under Mono a grid cell being edited keeps F5 and F10 from the form's KeyDown.
            if (keyData == Keys.F5 || keyData == Keys.F10)
            {
                // A fresh KeyEventArgs is built, so these keys and the form's KeyDown take the
                // same path through Input_KeyDown.
                Input_KeyDown(this, new KeyEventArgs(keyData));
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 処理概要  ：キー押下事のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void Input_KeyDown(Object sender, KeyEventArgs e)
        {
            // Only F5 and F10 act; every other key is ignored.
            switch (e.KeyCode)
            {
                case Keys.F5:
                    // The click handlers do not read sender or e, so null is passed.
                    Cmd_Enter_Click(null, null);
                    break;
                
                case Keys.F10:
                    Cmd_Close_Click(null, null);
                    break;
            }
        }

        #endregion

        /// <summary>
        /// 行ヘッダーに行番号を設定する
        /// </summary> 
        private void dataGridViewEx1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The rectangle starts as the whole row and is narrowed to the header, so right
            // alignment places the number inside the header.
            System.Drawing.Rectangle rect = e.RowBounds;
            // The row number is drawn right-aligned, 4 pixels short of the header width, which
            // DG_Style sets to 30. Under Mono the inherited row style has no font: the grid's is used.
            rect.Width = ((DataGridView)sender).RowHeadersWidth - 4;
            // RowIndex is zero-based, so the first row shows 1.
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
            e.InheritedRowStyle.Font ?? ((DataGridView)sender).DefaultCellStyle.Font, rect, e.InheritedRowStyle.ForeColor,
                TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        /// <summary>
        /// 処理内容：DataGridViewのスタイルを設定する
        /// </summary>
        private void DG_Style()
        {
            // 並べ替え不可、フォントを設定

            for (int k = 0; k < dataGridViewEx1.ColumnCount; k++)
            {
                // NotSortable keeps the grid's rows in table order, since a header click cannot
                // reorder them.
                dataGridViewEx1.Columns[k].SortMode = DataGridViewColumnSortMode.NotSortable;
                dataGridViewEx1.Columns[k].DefaultCellStyle.Font = new Font("MSゴシック", 10, FontStyle.Regular);
            }

            // 一部文字位置変更
            dataGridViewEx1.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // RowPostPaint reads this width to place the row numbers.
            dataGridViewEx1.RowHeadersWidth = 30;
            dataGridViewEx1.ColumnHeadersDefaultCellStyle.Font = new Font("MSゴシック", 10, FontStyle.Regular);
            dataGridViewEx1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// 処理内容　： Gridview Cell Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewEx1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

            //行ヘッダークリック時は処理を行わない
            if (e.RowIndex == -1)
                return;

            // フォーカスのある列によって日本語入力を制御する
            switch (e.ColumnIndex)
            {
                case 0:
                    // Both branches turn the IME off, so every column takes input with the IME
                    // off.
                    dataGridViewEx1.ImeMode = ImeMode.Off;

                    break;
                default:
                    dataGridViewEx1.ImeMode = ImeMode.Off;

                    break;
            }
        }

        #region Validateチェック

        /// <summary>
        /// 処理内容　： Validateチェック
        /// </summary>
        private void GridviewValidateChk()
        {
            if (!this.Validate())
            {

                return;
            }
        }

        /// <summary>
        /// 処理概要:Gridview Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewEx1_Leave(object sender, EventArgs e)
        {
            // Leaving the grid runs the form's Validate, committing the cell that was being
            // edited.
            GridviewValidateChk();
        }

        #endregion


        #region データテーブル作成

        /// <summary>
        /// 処理概要  ：テーブル作成
        /// </summary>
        private void DG_Init()
        {
            // 入力グリッドテーブルのスタイル設定
            _tableData = new DataTable();
            // This name must match the grid column's DataPropertyName and the "SeitoCode" lookups
            // in Cmd_Enter_Click.
            _tableData.Columns.Add("SeitoCode", typeof(string));
            // Blank input rows, as the AcceptChanges in Load expects: Mono's grid cannot add rows
            // to a bound table one after another.
            for (int i = 0; i < 20; i++)
            {
                // Each NewRow starts with DBNull in SeitoCode, which Cmd_Enter_Click treats as
                // empty.
                _tableData.Rows.Add(_tableData.NewRow());
            }
        }

        private void CreateSeitoKakuninTable()
        {
            // A new table on each call keeps rows from an earlier Enter press from carrying over
            // into the next search.
            _seitoKakuninTable = new DataTable();
            //使用する列を作成
            _seitoKakuninTable.Columns.Add("ckk", typeof(long));
            _seitoKakuninTable.Columns.Add("Gakka", typeof(string));
            _seitoKakuninTable.Columns.Add("Gakunen", typeof(string));
            _seitoKakuninTable.Columns.Add("Class", typeof(string));
            _seitoKakuninTable.Columns.Add("SyssekiNo", typeof(long));
            _seitoKakuninTable.Columns.Add("SeitoCode", typeof(string));
            _seitoKakuninTable.Columns.Add("Name", typeof(string));
            _seitoKakuninTable.Columns.Add("NameKana", typeof(string));
            _seitoKakuninTable.Columns.Add("Sex", typeof(string));
            _seitoKakuninTable.Columns.Add("SeirekiBirthDay", typeof(string));
            _seitoKakuninTable.Columns.Add("ParentName", typeof(string));
            _seitoKakuninTable.Columns.Add("PostNo", typeof(string));
            _seitoKakuninTable.Columns.Add("ParentAddress", typeof(string));
            _seitoKakuninTable.Columns.Add("ParentAddress2", typeof(string));
            _seitoKakuninTable.Columns.Add("SofuPostNo", typeof(string));
            _seitoKakuninTable.Columns.Add("SofuAddress", typeof(string));
            _seitoKakuninTable.Columns.Add("SofuAddress2", typeof(string));
            _seitoKakuninTable.Columns.Add("SofuName", typeof(string));
        }
        #endregion

        #endregion
    }
}
