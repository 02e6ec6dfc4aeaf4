/*
 * Edits one stored row of sort settings: six student sort keys, each with an ascending or
 * descending order, plus an order of up to ten departments. On load it fills the combo boxes from
 * fixed lists and the Gakka table, inserts a default Narabikae row if the table is empty, and
 * selects each box's saved value. Validating events on the boxes set a shared modified flag. The
 * register button writes every box back to the row with NO=1, clears the flag on success, and then
 * calls ClsKihonDB.GetDBSeitKihonData. The back button reads the flag to decide whether to ask
 * about saving before disposing the form.
 */
using PrjStudent.Ini;
using PrjStudent.Lib;
using System;
using System.Collections;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace PrjStudent.SeiretuJyoken
{
    public partial class FormSeiretu : Form
    {
        #region Private変数
        /// <summary>
        /// Set by Common_Validating on every ComboBox validation, whether or not the value changed,
        /// and cleared only after a successful update in subDataKosin; CmdEND_Click reads it to
        /// decide whether to prompt.
        /// </summary>
        private bool boolModifiedFlg = false;
        /// <summary>
        /// Replaced by a new ClsDbSql2 for each statement and given the connection from the
        /// enclosing using block, so after a method returns the instance left here points at a
        /// disposed connection.
        /// </summary>
        private ClsDbSql2 cDbW;
        private string strSql;
        /// <summary>
        /// Choices for the six cmbKoumoku boxes, stored as text in the SeitoN columns. The leading
        /// empty string lets a level stay unused, and on load a stored text that is not in this
        /// list leaves the box unselected.
        /// </summary>
        private readonly ArrayList arrNarabi = new ArrayList { "", "学科", "学年", "クラス", "出席番号", "性別", "生徒コード" };
        /// <summary>
        /// Only the index is stored in the SeitoNTogle columns: 0 is ascending and 1 is descending.
        /// </summary>
        private readonly ArrayList arrJun = new ArrayList { "昇順", "降順" };
        /// <summary>
        /// Starts with an empty entry so a department slot can stay blank; Load appends each Gakka
        /// name in Code order.
        /// </summary>
        private readonly ArrayList arrGakka = new ArrayList { "" };
        #endregion

        #region コンストラクタ
        public FormSeiretu()
        {
            InitializeComponent();
        }
        #endregion

        #region Formイベント
        private void FormSeiretu_Load(object sender, EventArgs e)
        {
            try
            {
                // One connection serves every statement in Load. An exception at any step shows
                // its message, and boxes not yet filled or selected stay empty.
                using (var conn = new SQLiteConnection())
                {
                    conn.ConnectionString = "Data Source = " + StaticDB.DBPathName;
                    conn.Open();
                    strSql = "select * from Gakka order by Code";
                    cDbW = new ClsDbSql2(strSql)
                    {
                        pConn = conn
                    };
                    cDbW.read();
                    for (int i = 0; i < cDbW.pTable.Rows.Count; i++)
                    {
                        arrGakka.Add(cDbW.pTable.Rows[i].Field<string>("Name"));
                    }
                    // Boxes are grouped by the first four characters of their Name (cmbK, cmbS,
                    // cmbG), so renaming a box to another prefix leaves it with no items. Only
                    // direct children of the form are scanned.
                    foreach (Control ctrol in Controls)
                    {
                        if (ctrol.GetType() == typeof(ComboBox))
                        {
                            ComboBox cb = (ComboBox)ctrol;
                            if (cb.Name.Substring(0, 4) == "cmbK")
                            {
                                foreach (string strW in arrNarabi)
                                {
                                    cb.Items.Add(strW);
                                }
                            }
                            if (cb.Name.Substring(0, 4) == "cmbS")
                            {
                                foreach (string strW in arrJun)
                                {
                                    cb.Items.Add(strW);
                                }
                            }
                            if (cb.Name.Substring(0, 4) == "cmbG")
                            {
                                foreach (string strW in arrGakka)
                                {
                                    cb.Items.Add(strW);
                                }
                            }
                        }
                    }
                    strSql = "select * from Narabikae";
                    cDbW = new ClsDbSql2(strSql)
                    {
                        pConn = conn
                    };
                    cDbW.read();
                    // The default row is six pairs of empty text and 0, then ten empty strings,
                    // then 1, giving 23 values in column order. This makes sure the selection code
                    // below has a row to read.
                    if (cDbW.pTable.Rows.Count == 0)
                    {
                        strSql = "insert into Narabikae values(";
                        strSql += "'',0,'',0,'',0,'";
                        strSql += "',0,'',0,'',0,'',";
                        strSql += "'','','','','','','','',";
                        strSql += "'',1)";
                        cDbW = new ClsDbSql2(strSql)
                        {
                            pConn = conn
                        };
                        cDbW.ExecNone("");
                    }
                    // The table is read again so that a row inserted just above is the one used.
                    strSql = "select * from Narabikae";
                    cDbW = new ClsDbSql2(strSql)
                    {
                        pConn = conn
                    };
                    cDbW.read();
                    // Only Rows[0] is used. SQLite integers come back as Int64 and are narrowed to
                    // int for SelectedIndex; a stored -1 clears the selection. Setting selections
                    // in code raises no Validating event, so the modified flag stays false after
                    // loading.
                    if (cDbW.pTable.Rows.Count > 0)
                    {
                        cmbKoumoku1.SelectedItem = cDbW.pTable.Rows[0].Field<string>("Seito1");
                        cmbSort1.SelectedIndex = (int)cDbW.pTable.Rows[0].Field<Int64>("Seito1Togle");
                        cmbKoumoku2.SelectedItem = cDbW.pTable.Rows[0].Field<string>("Seito2");
                        cmbSort2.SelectedIndex = (int)cDbW.pTable.Rows[0].Field<Int64>("Seito2Togle");
                        cmbKoumoku3.SelectedItem = cDbW.pTable.Rows[0].Field<string>("Seito3");
                        cmbSort3.SelectedIndex = (int)cDbW.pTable.Rows[0].Field<Int64>("Seito3Togle");
                        cmbKoumoku4.SelectedItem = cDbW.pTable.Rows[0].Field<string>("Seito4");
                        cmbSort4.SelectedIndex = (int)cDbW.pTable.Rows[0].Field<Int64>("Seito4Togle");
                        cmbKoumoku5.SelectedItem = cDbW.pTable.Rows[0].Field<string>("Seito5");
                        cmbSort5.SelectedIndex = (int)cDbW.pTable.Rows[0].Field<Int64>("Seito5Togle");
                        cmbKoumoku6.SelectedItem = cDbW.pTable.Rows[0].Field<string>("Seito6");
                        cmbSort6.SelectedIndex = (int)cDbW.pTable.Rows[0].Field<Int64>("Seito6Togle");
                        cmbGakka01.SelectedItem = cDbW.pTable.Rows[0].Field<string>("Gakka1");
                        cmbGakka02.SelectedItem = cDbW.pTable.Rows[0].Field<string>("Gakka2");
                        cmbGakka03.SelectedItem = cDbW.pTable.Rows[0].Field<string>("Gakka3");
                        cmbGakka04.SelectedItem = cDbW.pTable.Rows[0].Field<string>("Gakka4");
                        cmbGakka05.SelectedItem = cDbW.pTable.Rows[0].Field<string>("Gakka5");
                        cmbGakka06.SelectedItem = cDbW.pTable.Rows[0].Field<string>("Gakka6");
                        cmbGakka07.SelectedItem = cDbW.pTable.Rows[0].Field<string>("Gakka7");
                        cmbGakka08.SelectedItem = cDbW.pTable.Rows[0].Field<string>("Gakka8");
                        cmbGakka09.SelectedItem = cDbW.pTable.Rows[0].Field<string>("Gakka9");
                        cmbGakka10.SelectedItem = cDbW.pTable.Rows[0].Field<string>("Gakka10");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        #endregion

        #region 登録ボタン
        /// <summary>
        /// subDataKosin catches its own exceptions, so the base data is read again even when the
        /// save failed.
        /// </summary>
        private void btnTouroku_Click(object sender, EventArgs e)
        {
            subDataKosin();
            ClsKihonDB cKh = new ClsKihonDB();
            cKh.GetDBSeitKihonData();
        }
        #endregion

        #region 戻るボタン
        private void CmdEND_Click(object sender, EventArgs e)
        {
            // With no recorded change the form is disposed without a prompt.
            if (!boolModifiedFlg)
            {
                Dispose();
            }
            else
            {
                DialogResult diaRtn;
                // The default button is Cancel, so pressing Enter keeps the form open.
                diaRtn = MessageBox.Show("データの変更がありますが、登録されていません。\n\n登録して終了しますか？", "確認",
                                                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                switch (diaRtn)
                {
                    case DialogResult.Yes:
                        // The save runs before Dispose because it reads the combo box values. A
                        // failed save keeps the screen open with the edits.
                        btnTouroku_Click(sender, e);
                        if (!boolModifiedFlg) Dispose();
                        break;
                    case DialogResult.No:
                        Dispose();
                        break;
                    case DialogResult.Cancel:
                        break;
                }
            }
        }
        #endregion

        #region Validating
        /// <summary>
        /// Shared by every combo box in the designer. The TextBox branch acts only when Modified is
        /// set; the MaskedTextBox and ComboBox branches always set the flag.
        /// </summary>
        private void Common_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is TextBox)
            {
                TextBox txtBox = (TextBox)sender;
                if (txtBox.Modified)
                {
                    txtBox.Text = txtBox.Text.Trim();
                    txtBox.Modified = false;
                    boolModifiedFlg = true;
                }
            }
            else if (sender is MaskedTextBox)
            {
                MaskedTextBox mTxtBox = (MaskedTextBox)sender;
                mTxtBox.Text = mTxtBox.Text.Trim();
                boolModifiedFlg = true;
            }
            else if (sender is ComboBox)
            {
                ComboBox comBox = (ComboBox)sender;
                comBox.Text = comBox.Text.Trim();
                boolModifiedFlg = true;
            }
        }
        #endregion

        #region 生徒・学科並び順データ更新処理
        /// <summary>
        /// Builds one UPDATE for the row with NO=1 from each box's Text, with quotes doubled by
        /// fncSqlEsc, and from each order box's SelectedIndex. Example: if cmbSort1 has no
        /// selection, Seito1Togle is written as -1, and the next load sets SelectedIndex to -1, so
        /// the box shows nothing.
        /// </summary>
        private void subDataKosin()
        {
            try
            {
                using (var conn = new SQLiteConnection())
                {
                    conn.ConnectionString = "Data Source = " + StaticDB.DBPathName;
                    conn.Open();
                    strSql = "update Narabikae set";
                    strSql = strSql + " Seito1='" + fncSqlEsc(cmbKoumoku1.Text) + "', Seito1Togle=" + this.cmbSort1.SelectedIndex.ToString("0");
                    strSql = strSql + ", Seito2='" + fncSqlEsc(cmbKoumoku2.Text) + "', Seito2Togle=" + this.cmbSort2.SelectedIndex.ToString("0");
                    strSql = strSql + ", Seito3='" + fncSqlEsc(cmbKoumoku3.Text) + "', Seito3Togle=" + this.cmbSort3.SelectedIndex.ToString("0");
                    strSql = strSql + ", Seito4='" + fncSqlEsc(cmbKoumoku4.Text) + "', Seito4Togle=" + this.cmbSort4.SelectedIndex.ToString("0");
                    strSql = strSql + ", Seito5='" + fncSqlEsc(cmbKoumoku5.Text) + "', Seito5Togle=" + this.cmbSort5.SelectedIndex.ToString("0");
                    strSql = strSql + ", Seito6='" + fncSqlEsc(cmbKoumoku6.Text) + "', Seito6Togle=" + this.cmbSort6.SelectedIndex.ToString("0");
                    strSql = strSql + ", Gakka1='" + fncSqlEsc(cmbGakka01.Text) + "', Gakka2='" + fncSqlEsc(cmbGakka02.Text);
                    strSql = strSql + "', Gakka3='" + fncSqlEsc(cmbGakka03.Text) + "', Gakka4='" + fncSqlEsc(cmbGakka04.Text);
                    strSql = strSql + "', Gakka5='" + fncSqlEsc(cmbGakka05.Text) + "', Gakka6='" + fncSqlEsc(cmbGakka06.Text);
                    strSql = strSql + "', Gakka7='" + fncSqlEsc(cmbGakka07.Text) + "', Gakka8='" + fncSqlEsc(cmbGakka08.Text);
                    strSql = strSql + "', Gakka9='" + fncSqlEsc(cmbGakka09.Text) + "', Gakka10='" + fncSqlEsc(cmbGakka10.Text);
                    strSql += "' where NO=1";
                    cDbW = new ClsDbSql2(strSql)
                    {
                        pConn = conn
                    };
                    cDbW.ExecNone("");
                    MessageBox.Show("登録しました");
                    // Reached only when ExecNone does not throw. After a failure the flag stays
                    // true, and the back button's Yes path depends on that to keep the form open.
                    boolModifiedFlg = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns "" for null and doubles each single quote, so a'b becomes a''b and stays inside
        /// the quoted SQL literal.
        /// </summary>
        private static string fncSqlEsc(string strW)
        {
            return strW == null ? "" : strW.Replace("'", "''");
        }
        #endregion
    }
}
