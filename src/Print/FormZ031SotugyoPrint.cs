/*
 * Collects search conditions and print options for a graduation certificate, finds matching
 * enrolled students in the SQLite student register and passes the options to the next print
 * screen. On load the form fills default dates and checkboxes. The search button validates the two
 * dates and builds one SQL string in the shared strSql field; Setuzokusi and HaniSiteiChk read and
 * change strSql, dbChkFlg, FrKoumoku and ToKoumoku, so they only work as steps of that build. The
 * result rows and a ClsPrintData object then go to a one-student check form when exactly one row
 * matches, or to a multi-select form when several match.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using System.Data.SQLite;


using PrjStudent.Print.Sotugyo;


namespace PrjStudent.Print
{
    public partial class FormZ031SotugyoPrint : Form
    {
        public FormZ031SotugyoPrint()
        {
            InitializeComponent();
        }

        #region Private定数・変数宣言
        private String strSql;
        private String FrKoumoku;
        private String ToKoumoku;
        /// <summary>
        /// Replaced by a new instance on every search, so the instance created here is only a
        /// placeholder until the first search.
        /// </summary>
        private Lib.ClsDbSql2 cDbW = new Lib.ClsDbSql2();
        /// <summary>
        /// Holds a detached copy of the last query result, which is what the next form receives.
        /// </summary>
        private DataTable wTable = new DataTable();
        /// <summary>
        /// Becomes 0 before a SQL build starts and 1 once Setuzokusi has written the where keyword,
        /// so later conditions are joined with and.
        /// </summary>
        private int dbChkFlg = 0;
        #endregion

        private void lblComment4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 終了ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEnd_Click(object sender, EventArgs e)
        {
            // Disposing closes the form and releases its controls instead of merely hiding it.
            this.Dispose();
        }

        /// <summary>
        /// 画面が表示されたら、各項目の初期値をセットする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSotugyoS01Print_Load(object sender, EventArgs e)
        {

            // Limits the copy count to whole numbers from 1 to 99 and shows 1 to start.
            initNumericUpDown(numBusuu, 0, 1, 99);

            // All three print options start switched on.
            chk00HakkoNo.Checked = true;
            chk01Hakko.Checked = true;
            chk02Koucyo.Checked = true;

            //'発行日付の設定
            this.msk00HakkoDate.Text =  Lib.ClsUtility.SeirekiToWarekiSlash("");
            // The issue date box and its one-letter era field are both filled by library
            // conversions of an empty date string.
            this.txt06HakkoWareki.Text = Lib.ClsUtility.GetTodayGengoShortName("");


            //'卒業予定日の設定
            int year = DateTime.Now.Year;
            // Dates on or after April use the next calendar year: in month 4 of year Y the
            // expected graduation year is Y+1, and in month 3 it stays Y.
            if (DateTime.Now.Month >= 4)
            {
                year = DateTime.Now.Year + 1;
            }
            // Builds a yyyy/MM/dd string with a two-digit month and day, so month 3 and day 1 give
            // Y/03/01. It is then converted for the 00/00/00 mask plus the era letter.
            string wSotugyoYMD = year.ToString() + "/" + ClsGlobalVar._sotuMonth_Zenki.ToString("00") + "/" + ClsGlobalVar._sotuDay_Zenki.ToString("00");
            this.msk01SotugyoYoteiDate.Text = Lib.ClsUtility.SeirekiToWarekiSlash(wSotugyoYMD);
            this.txt07SotugyoYoteiWareki.Text = Lib.ClsUtility.GetTodayGengoShortName(wSotugyoYMD);
            // Full-time and blank courses hide the graduation-term group and keep the first-term
            // date. Part-time and correspondence courses show the group and let ClsPrintGlobal set
            // the radio buttons first. Other values keep the date set above.
            switch (ClsGlobalVar._course)
            {
                case "":
                case "全日制":
                    gb_SotugyouKubun.Visible = false;
                    wSotugyoYMD = year.ToString() + "/" + ClsGlobalVar._sotuMonth_Zenki.ToString("00") + "/" + ClsGlobalVar._sotuDay_Zenki.ToString("00");
                    this.msk01SotugyoYoteiDate.Text = Lib.ClsUtility.SeirekiToWarekiSlash(wSotugyoYMD);
                    this.txt07SotugyoYoteiWareki.Text = Lib.ClsUtility.GetTodayGengoShortName(wSotugyoYMD);
                    break;
                case "定時制":
                case "通信制":
                    ClsPrintGlobal.SotugyouKubun_Set(rd_Zenki, rd_Kouki, true);
                    gb_SotugyouKubun.Visible = true;
                    // The date is chosen only from the radio state at load time; the designer
                    // wires no handler that recomputes it when the selection changes.
                    if (rd_Zenki.Checked)
                    {
                        wSotugyoYMD = year.ToString() + "/" + ClsGlobalVar._sotuMonth_Zenki.ToString("00") + "/" + ClsGlobalVar._sotuDay_Zenki.ToString("00");
                    }
                    else
                    {
                        wSotugyoYMD = year.ToString() + "/" + ClsGlobalVar._sotuMonth_Kouki.ToString("00") + "/" + ClsGlobalVar._sotuDay_Kouki.ToString("00");
                    }
                    this.msk01SotugyoYoteiDate.Text = Lib.ClsUtility.SeirekiToWarekiSlash(wSotugyoYMD);
                    this.txt07SotugyoYoteiWareki.Text = Lib.ClsUtility.GetTodayGengoShortName(wSotugyoYMD);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 検索ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnKensaku_Click(object sender, EventArgs e)
        {
            // The mask text still holds its slashes when empty, so removing them and trimming
            // turns an unfilled box into "". The issue date is only required when the issue-date
            // print option is checked.
            string wHakkoDate = this.msk00HakkoDate.Text.Replace("/", "").Trim();
            if ((wHakkoDate == "") && (chk01Hakko.Checked))
            {
                MessageBox.Show("発行日付が設定されていません", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The expected graduation date is required in every case.
            string wSotugyoYoteiDate = this.msk01SotugyoYoteiDate.Text.Replace("/", "").Trim();
            if (wSotugyoYoteiDate == "")
            {
                MessageBox.Show("卒業予定日が設定されていません", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            #region SQLite開始

            // The using block closes the connection on every exit, including the early return when
            // no rows match.
            using (SQLiteConnection sqlcon = new SQLiteConnection())
            {

                sqlcon.ConnectionString = "Data Source = " + PrjStudent.Ini.StaticDB.DBPathName;
    
                sqlcon.Open();
               
                #region SQL文作成
                //SQL文作成
                dbChkFlg = 0;
                // dbChkFlg was reset just above, so the first Setuzokusi call writes where. The
                // Japanese column aliases are read back by name further down and by the next
                // forms, so renaming them breaks those lookups.
                strSql = "select SeitoCode as 生徒コード,Gakka as 学科,Gakunen as 学年,Class as クラス";
                strSql += ",SyssekiNo as 出席番号,Name as 名前,SeirekiBirthDay as 誕生日";
                strSql += " from SeitoDaicyo";

                // Each non-empty box adds one condition. The student code must match exactly;
                // kana, name and department match by prefix with LIKE. The emptiness test uses the
                // untrimmed text, so a space-only entry adds a condition on "" (for kana, LIKE '%'
                // matches every row).
                if (txt00Code.Text != "")
                {
                    Setuzokusi();
                    strSql = strSql + "SeitoCode = '" + SqlEscape((txt00Code.Text).Trim()) + "'";
                }

                if (txt01Kana.Text != "")
                {
                    Setuzokusi();
                    strSql = strSql + "NameKana LIKE '" + SqlEscape(txt01Kana.Text.Trim()) + "%'";
                }

                if (txt04Name.Text != "")
                {
                    Setuzokusi();
                    strSql = strSql + "Name LIKE '" + SqlEscape(txt04Name.Text.Trim()) + "%'";
                }

                if (txt05Gakka.Text != "")
                {
                    Setuzokusi();
                    strSql = strSql + "Gakka LIKE '" + SqlEscape(txt05Gakka.Text.Trim()) + "%'";
                }

                // Either end of the class range may be given alone. HaniSiteiChk fills the missing
                // end or swaps the two ends, and the result is written back to the boxes so the
                // user sees the range actually used.
                if (txt02Class_Fr.Text != "" || txt03Class_To.Text != "")
                {
                    Setuzokusi();
                    FrKoumoku = txt02Class_Fr.Text;
                    ToKoumoku = txt03Class_To.Text;
                    HaniSiteiChk();
                    txt02Class_Fr.Text = FrKoumoku;
                    txt03Class_To.Text = ToKoumoku;
                    strSql = strSql + "Class between '" + SqlEscape(txt02Class_Fr.Text.Trim()) + "' and '" + SqlEscape(txt03Class_To.Text.Trim()) + "'";
                }

                // The enrolled-status filter is always appended, so every query has a where
                // clause.
                Setuzokusi();
                strSql = strSql + " ZaigakuCD = '在学'";
                // Full-time searches also limit rows to the grade stored as MaxGakunen in Kanri;
                // other courses do not filter by grade.
                switch (ClsGlobalVar._course)
                {
                    case "":
                    case "全日制":
                        strSql = strSql + " and Gakunen = (select MaxGakunen from Kanri)";
                        break;
                    case "通信制":
                        break;
                    case "定時制":
                        break;
                }
                // The global sort key is appended verbatim after the last condition.
                strSql = strSql + ClsGlobalVar._sortSqlKey;
                #endregion

                // The helper runs the SQL on the open connection and fills pTable; Copy keeps the
                // rows usable after the helper is replaced on the next search.
                cDbW = new Lib.ClsDbSql2(strSql);
                cDbW.pConn = sqlcon;
                cDbW.read();
                //Tablesパラメーターの作成
                wTable = cDbW.pTable.Copy();

                
                ClsPrintData wPD = new ClsPrintData();
                wPD.ReportNo = 3;
                wPD.HakkoNo = this.txt08HakkoNo.Text;
                string cWago00 = Lib.ClsUtility.GetGengoShortNameToWago(this.txt06HakkoWareki.Text); 
                // The era letter is mapped to its era name and prefixed to the mask text before
                // conversion to a western yyyy/MM/dd string. This runs even when the issue-date
                // print option is unchecked.
                wPD.HakkoYMD = Lib.ClsUtility.WarekiToSeireki(cWago00 + this.msk00HakkoDate.Text).ToString("yyyy/MM/dd");
                wPD.PrtHakko = chk00HakkoNo.Checked;
                wPD.PrtHakkoYMD = chk01Hakko.Checked;
                wPD.Prtkoucyo = chk02Koucyo.Checked;

                wPD.GengoDay = Lib.ClsUtility.GetTodayGengo();
                string cWago01 = Lib.ClsUtility.GetGengoShortNameToWago(this.txt07SotugyoYoteiWareki.Text); 
                wPD.SotugyoYMD = Lib.ClsUtility.WarekiToSeireki(cWago01 + this.msk01SotugyoYoteiDate.Text).ToString("yyyy/MM/dd");
                wPD.Katei = ClsGlobalVar._course;
                wPD.G_name = ClsGlobalVar._schoolName;
                wPD.G_daihyo = ClsGlobalVar._headmasterName;

                // DecimalPlaces is 0, so Value prints as a whole number such as "2" and parses
                // directly.
                wPD.Busuu = int.Parse(numBusuu.Value.ToString());

                //証明書文書のマスターから印刷項目の設定を読込む
                ClsSotuSyoumeiBunshoDB cSotuSyoumeiBunshoDB = new ClsSotuSyoumeiBunshoDB();
                // The remark fields below are read from ClsGlobalVar right after this call, so the
                // call must stay before them.
                cSotuSyoumeiBunshoDB.GetDBBunshoData("1");
                wPD.SotuSyoumei_BikouPrint = ClsGlobalVar._sotuSyoumei_BikouPrintFlag;
                wPD.SotuSyoumei_Bikou01 = ClsGlobalVar._sotuSyoumei_Bikou01;
                wPD.SotuSyoumei_Bikou02 = ClsGlobalVar._sotuSyoumei_Bikou02;
                wPD.SotuSyoumei_Bikou03 = ClsGlobalVar._sotuSyoumei_Bikou03;
                wPD.SotuSyoumei_Bikou04 = ClsGlobalVar._sotuSyoumei_Bikou04;
                wPD.SotuSyoumei_Bikou05 = ClsGlobalVar._sotuSyoumei_Bikou05;
                wPD.SotuSyoumei_Bikou06 = ClsGlobalVar._sotuSyoumei_Bikou06;
                
                // The print data is built before the row count is checked, so it is simply
                // discarded when nothing matches.
                if (wTable.Rows.Count == 0)
                {
                    MessageBox.Show("設定されたデータはありません", "データ無し", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else if (wTable.Rows.Count == 1)
                {
                    // With a single match the check form gets that row's code, grade, department,
                    // birthday and name directly and skips the selection step.
                    this.Hide();

                    //印刷画面へ
                    FormZ000StCheck wFCheck = new FormZ000StCheck("Sotugyo");
                    wPD.StudentCD = wTable.Rows[0]["生徒コード"].ToString();
                    wPD.Gakunen = wTable.Rows[0]["学年"].ToString();

                    wPD.Gakka = wTable.Rows[0]["学科"].ToString();

                    wPD.Birthday = wTable.Rows[0]["誕生日"].ToString();
                    wPD.Name = wTable.Rows[0]["名前"].ToString();
                    wFCheck._printData = wPD;
                    wFCheck.ShowDialog();
                    wFCheck.Dispose();
                }
                else
                {
                    // With several matches the whole table goes to the selection form together
                    // with the shared print data.
                    this.Hide();

                    //印刷画面へ
                    FormZ002StMSelect wFStm = new FormZ002StMSelect("Sotugyo");
                    wFStm.pTable = wTable;
                    wFStm._printData = wPD;
                    wFStm.ShowDialog();
                    wFStm.Dispose();
                }
            }

            #endregion

        }
        #region 指定条件での抽出検索

        /// <summary>
        /// 検索条件作成
        /// </summary>
        /// 
        private void Setuzokusi()
        {
            // Three conditions give " where A and B and C"; this only holds if dbChkFlg was reset
            // before the build began.
            if (dbChkFlg == 0)
            {
                strSql = strSql + " where ";
                dbChkFlg = 1;
            }
            else
            {
                strSql = strSql + " and ";
            }
        }

        /// <summary>
        /// SQL文字列リテラル用のエスケープ
        /// </summary>
        private static string SqlEscape(string value)
        {
            // Doubles each single quote so the value stays inside its SQL literal: O'Neil becomes
            // O''Neil.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// 範囲指定チェック
        /// </summary>
        /// 
        private void HaniSiteiChk()
        {
            int i;
            // Uses the culture-aware string order, so class "10" sorts before "9".
            i = FrKoumoku.CompareTo(ToKoumoku);

            // From before To: only a blank From is replaced, e.g. From "" and To "2" become 2 to
            // 2. Equal values are left as they are.
            if (i == -1)
            {
                if (FrKoumoku.Trim() == "")
                {
                    FrKoumoku = ToKoumoku;
                }
            }
            else if (i == 1)
            {
                // From after To: a blank To copies From ("3" and "" give 3 to 3); otherwise the
                // two are swapped ("5" and "2" give 2 to 5).
                if (ToKoumoku.Trim() == "")
                {
                    ToKoumoku = FrKoumoku;
                }
                else
                {
                    string cWk = "";
                    cWk = ToKoumoku;
                    ToKoumoku = FrKoumoku;
                    FrKoumoku = cWk;
                }
            }
        }
        #endregion

        private void msk00HakkoDate_Validating(object sender, CancelEventArgs e)
        {
            // Skips the check when focus is moving to the return button, so an invalid date never
            // blocks closing.
            if (this.ActiveControl.Name == "btnEnd")
            {}
            else
            {
                string cWago = Lib.ClsUtility.GetGengoShortNameToWago(this.txt06HakkoWareki.Text);
                // An era letter that maps to no era name skips the check entirely. Setting Cancel
                // keeps focus in the box until the date is valid.
                if (cWago == "") return;

                if (!Lib.ClsUtility.WarekiDateChk(cWago + this.msk00HakkoDate.Text))
                {
                    MessageBox.Show("発行日付の入力が誤っています", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }

         
            }

        }

        private void msk01SotugyoYoteiDate_Validating(object sender, CancelEventArgs e)
        {
            if (this.ActiveControl.Name == "btnEnd")
            { }
            else
            {
                string cWago = Lib.ClsUtility.GetGengoShortNameToWago(this.txt07SotugyoYoteiWareki.Text);
                // Same rule as for the issue date: an unknown era letter skips the check, and an
                // invalid date keeps focus here.
                if (cWago == "") return;
                if (!Lib.ClsUtility.WarekiDateChk(cWago + this.msk01SotugyoYoteiDate.Text))
                {
                    MessageBox.Show("卒業予定日の入力が誤っています", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }
            }
        }

        private void FormZ031SotugyoPrint_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Enter before the control does. Enter moves focus
            // forward and Shift+Enter moves it back, wrapping around and including nested
            // controls.
            if (e.KeyCode == Keys.Return)
            {
                //SHIFTキーが押されているか調べる
                if ((e.KeyData & Keys.Shift) == Keys.Shift)
                {
                    //前のコントロールにフォーカスを移動する
                    this.SelectNextControl(this.ActiveControl, false, true, true, true);
                }
                else
                {
                    //次のコントロールにフォーカスを移動する
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }

        private void txt06HakkoWareki_Validated(object sender, EventArgs e)
        {
            // Uppercases again after validation, covering text that was set from code as well as
            // typed text.
            this.txt06HakkoWareki.Text = this.txt06HakkoWareki.Text.ToUpper();
        }

        private void txt07SotugyoYoteiWareki_Validated(object sender, EventArgs e)
        {
            this.txt07SotugyoYoteiWareki.Text = this.txt07SotugyoYoteiWareki.Text.ToUpper();
        }

        private void msk00HakkoDate_Enter(object sender, EventArgs e)
        {
            // Selecting everything on entry lets the whole date be typed over.
            msk00HakkoDate.Focus();
            msk00HakkoDate.SelectAll();
        }

        private void msk01SotugyoYoteiDate_Enter(object sender, EventArgs e)
        {
            msk01SotugyoYoteiDate.Focus();
            msk01SotugyoYoteiDate.SelectAll();
        }

        private void FormZ031SotugyoPrint_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks the Enter character as handled after KeyDown has already moved focus, so the
            // focused control does not also act on it.
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
            }
        }

        private void numBusuu_ValueChanged(object sender, EventArgs e)
        {
            // Zero copies is rejected with a message and the value is reset to 1.
            if (numBusuu.Value == 0 || numBusuu.Value.ToString().Trim() == "")
            {
                MessageBox.Show("指定できません", "データエラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (numBusuu.Value == 0)
                {
                    numBusuu.Value = 1;
                }
                else
                {
                    numBusuu.Value = 1;
                }
            }
        }

        private void numBusuu_Leave(object sender, EventArgs e)
        {
            // A count cleared by the user is restored to the default of 1 when focus leaves.
            if (numBusuu.Text == "")
            {
                initNumericUpDown_DefValSet(numBusuu);
            }
        }
        #region numericUpDownの処理を統一

        /// <summary>
        /// numericUpDownの処理を統一
        /// </summary>
        /// <param name="numC">新しいnumericUpDownコントロール</param>
        private void initNumericUpDown(NumericUpDown numC, int decimalPlaces, decimal minimum, decimal maximum)
        {
            // The limits are applied before the text is set, so the starting "1" falls inside the
            // allowed range.
            numC.DecimalPlaces = decimalPlaces;
            numC.Minimum = minimum;
            numC.Maximum = maximum;

            numC.Text = "1";
            numC.ThousandsSeparator = false;
            numC.TextAlign = HorizontalAlignment.Right;

        }
        #endregion
        private void initNumericUpDown_DefValSet(NumericUpDown numC)
        {
            // The default count is written as text, which the control converts into Value.
            numC.Text = "1";
        }
    }
}
