/*
 * Shows one graduate's details from a ClsPrintData so the user can confirm them and type the
 * English name, department and citizenship, then prints a graduation certificate. Clicking print
 * checks those three fields and asks for confirmation. It then writes the English name into the
 * Sotugyo table and reads back the matching Sotugyo rows. Each row is repeated once per copy, the
 * report-only columns are added and a preview of the chosen template opens. The update and the
 * lookup share GraduateWhere, which reads name and birthday from _printData, so _printData must be
 * set before the form loads or prints.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrjStudent.Lib;

using PrjStudent.Print.Sotugyo;
using jp.co.systembase.report;
using jp.co.systembase.report.renderer;
using jp.co.systembase.report.renderer.gdi;
using jp.co.systembase.report.data;
using jp.co.systembase.json;
using PrjStudent.Ini;

namespace PrjStudent.Print.Sotugyosei
{
    /// <summary>
    /// 生徒情報確認画面クラス
    /// </summary>
    public class FormSg041Check : Form
    {
        #region private定義
        /// <summary>
        /// Program name passed to the second constructor; the parameterless constructor leaves it
        /// null.
        /// </summary>
        private string _PrPgName;
        /// <summary>
        /// Backing field of the pDr property.
        /// </summary>
        private DataRow _dr;
        /// <summary>
        /// SQL text shared by SeitoDataUpdate and the print handler; each builds it afresh before
        /// use, so its value between calls carries no meaning.
        /// </summary>
        string strSql;
        #endregion

        #region プロパティ
        /// <summary>
        /// 印刷データ
        /// </summary>
        public ClsPrintData _printData { get; set; }
        #endregion

        //2022/11/20 Upd CorePort対応 データベース回り変数の修正.
        ClsDbSql2 cDbW = new ClsDbSql2();
        /// <summary>
        /// Working table that becomes the report data source; each print click replaces it with a
        /// fresh copy of the lookup result.
        /// </summary>
        DataTable wTable = new DataTable();
        DataTable printTable = new DataTable();
        ClsUtility cUtil = new ClsUtility();

        /// <summary>
        /// 生徒情報確認画面コンストラクタ
        /// </summary>
        public FormSg041Check()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 生徒情報確認画面コンストラクタ
        /// </summary>
        public FormSg041Check(string pName)
        {
            InitializeComponent();

            _PrPgName = pName;
        }

        /// <summary>
        /// pDrプロパティ
        /// </summary>
        public DataRow pDr
        {
            get
            {
                return this._dr;
            }
            set
            {
                this._dr = value;
            }
        }

        /// <summary>
        /// Copies the print data into the text boxes, so a null _printData throws here. The English
        /// name, department and citizenship boxes are editable and start from the stored values;
        /// code, name, grade and birthday are read-only.
        /// </summary>
        private void FormSg041Check_Load(object sender, EventArgs e)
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
            // Disposing the form closes it without touching the database or printing.
            this.Dispose();
        }

        private void btnKensaku_Click(object sender, EventArgs e)
        {

            // The three editable fields are checked in screen order. The first empty one gets the
            // error and the focus, and nothing is written or printed. Only empty text is rejected;
            // a value of spaces passes.
            if (String.IsNullOrEmpty(txtEnglishName.Text))
            {
                MessageBox.Show("英字生徒氏名を入力して下さい", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtEnglishName.Focus();
                return;
            }

            if (String.IsNullOrEmpty(txt02Gakka.Text))
            {
                MessageBox.Show("英字学科名を入力して下さい", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt02Gakka.Focus();
                return;
            }

            if (String.IsNullOrEmpty(txtcitizenship.Text))
            {
                MessageBox.Show("英字国籍名を入力して下さい", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtcitizenship.Focus();
                return;
            }

            bool blHenkou = false;
            string wMes = "選択生徒の「英字名前」で卒業生データを更新します。";

            
            DialogResult retDR = MessageBox.Show(wMes + "\n\n" + "よろしいですか？", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);

            // Any result other than OK leaves blHenkou false and ends the handler before any
            // write.
            switch (retDR)
            {
                case DialogResult.OK:
                    blHenkou = true;
                    break;
                case DialogResult.Cancel:
                    blHenkou = false;
                    break;
            }

            if (!blHenkou)
            {
                return;
            }

            //学籍データベース更新(選択された英字名前で)
            SeitoDataUpdate(txt00Code.Text, txtEnglishName.Text);

            //卒業生データベースを読み込んで印刷処理へ
            using (System.Data.SQLite.SQLiteConnection sConnection = new System.Data.SQLite.SQLiteConnection())
            {
                //共有・個別で提携している卒業生データベース向け調査変更
                if (StaticDB.DBSotugyouPathName == null)
                {
                    // With no separate graduate database path, the lookup reads the same database
                    // the update just wrote. Otherwise it reads the shared ledger and appends a
                    // note to the window title.
                    sConnection.ConnectionString = "Data Source = " + PrjStudent.Ini.StaticDB.DBPathName;
                }
                else
                {
                    this.Text += " 参照先【 共有卒業台帳 】";
                    sConnection.ConnectionString = "Data Source = " + StaticDB.DBSotugyouPathName;
                }
                sConnection.Open();

                // Every Sotugyo column is selected for the graduate, so several rows come back
                // when more than one row shares code, name and birthday.
                strSql = $"select *";
                strSql += $" from Sotugyo";
                strSql += GraduateWhere(_printData.StudentCD);
                //2022/11/20 Upd CorePort対応 コンストラクタをSelect文書き換える方式で統一.
                cDbW = new ClsDbSql2(strSql);
                cDbW.pConn = sConnection;
                cDbW.read();

                // Copying keeps later column additions out of the table held by cDbW.
                wTable = cDbW.pTable.Copy();

                //受け取り部数が２以上の場合の処理
                if (_printData.Busuu > 1)
                {
                    // Copy then Clear keeps the schema with no rows. Each source row is then added
                    // Busuu times in a row: two rows A and B with Busuu 3 give six rows ordered A,
                    // A, A, B, B, B. Only the columns assigned below are carried into the copies;
                    // the others keep their default.
                    DataTable wDtBusuu = wTable.Copy();
                    wDtBusuu.Clear();

                    for (int i = 0; i <= wTable.Rows.Count - 1; i++)
                    {
                        for (int j = 1; j <= _printData.Busuu; j++)
                        {
                            DataRow newRowTmp = wDtBusuu.NewRow();

                            newRowTmp["SeitoCode"] = wTable.Rows[i]["SeitoCode"];
                            newRowTmp["Gakka"] = wTable.Rows[i]["Gakka"];
                            newRowTmp["Gakunen"] = wTable.Rows[i]["Gakunen"];
                            newRowTmp["Class"] = wTable.Rows[i]["Class"];
                            //2022/01/20 修正履歴履歴：全日制・単位制で同じ学籍番号の生徒がいるため対応【部数対応】
                            newRowTmp["SyussekiNo"] = wTable.Rows[i]["SyussekiNo"];
                            newRowTmp["Name"] = wTable.Rows[i]["Name"];
                            newRowTmp["BirthdaySeireki"] = wTable.Rows[i]["BirthdaySeireki"];
                            newRowTmp["Sotugyoko"] = wTable.Rows[i]["Sotugyoko"];
                            //2022/06/16 修正履歴：No.5884対応
                            newRowTmp["Katei"] = wTable.Rows[i]["Katei"];
                            newRowTmp["SotugyoYMDSeireki"] = wTable.Rows[i]["SotugyoYMDSeireki"];
                            wDtBusuu.Rows.Add(newRowTmp);
                        }
                    }

                    // AcceptChanges marks the added rows unchanged before the table is copied back
                    // into wTable.
                    wDtBusuu.AcceptChanges();
                    wTable = new DataTable();
                    wTable = wDtBusuu.Copy();
                }

                // Columns the report reads beyond the Sotugyo table. They are added after the
                // copies are made, so every final row, repeated or not, has them.
                wTable.Columns.Add("SeirekiBirthDayCast", typeof(DateTime));
                //証明書（修了証明書）には以下が項目が存在しないので対象外とする。000279, 000390
                if (_printData.ReportNo == 51)
                {
                    // The issue number and graduation date columns exist only for report 51, and
                    // the row loop writes them only under the same test.
                    wTable.Columns.Add("HakkoNoCast", typeof(string));      //発行番号
                    wTable.Columns.Add("SotugyodayCast", typeof(DateTime));
                }
                wTable.Columns.Add("Pic", typeof(int));
                wTable.Columns.Add("e_gakka", typeof(string));
                wTable.Columns.Add("EnglishName", typeof(string));
                wTable.Columns.Add("Citizenship", typeof(string));
                wTable.Columns.Add("e_Katei", typeof(string));
                wTable.Columns.Add("e_SotugyoYMD", typeof(string));

                DateTime tmpDt;
                for (int i = 0; i < wTable.Rows.Count; i++)
                {
                    // A birthday that does not parse becomes DBNull rather than a default date.
                    if (DateTime.TryParse(wTable.Rows[i]["BirthdaySeireki"].ToString(), out tmpDt))
                    {
                        wTable.Rows[i]["SeirekiBirthDayCast"] = tmpDt;
                    }
                    else
                    {
                        wTable.Rows[i]["SeirekiBirthDayCast"] = DBNull.Value;
                    }

                    if (_printData.ReportNo == 51)
                    {
                        bool wHakkoFlg = false;
                        int wHakko = 0;
                        //2022/05/11 修正履歴：　No.3581対応
                        //2022/06/17 修正履歴：差込時のみ発行番号印刷するよう修正
                        if (_printData.PrtHakko && _printData.HakkoNo != null)
                        {
                            try
                            {
                                // Only a FormatException is handled: text that is not a whole
                                // number leaves wHakkoFlg false and the column empty.
                                wHakko = Int32.Parse(_printData.HakkoNo);
                                wHakkoFlg = true; //stringからintへの変換成功
                            }
                            catch (FormatException)
                            {
                                wHakko = 0;
                                wHakkoFlg = false; //stringからintへの変換失敗
                            }
                        }

                        if (wHakkoFlg)
                        {
                            // Numbering starts at HakkoNo and adds the row index. HakkoNo "100"
                            // over three rows gives 100, 101, 102, so each repeated copy gets its
                            // own number.
                            wTable.Rows[i]["HakkoNoCast"] = (wHakko + i).ToString();
                        }
                        else
                        {
                            wTable.Rows[i]["HakkoNoCast"] = null;
                        }

                        DateTime wSotugyoDt;
                        // The parse result is not checked; on failure wSotugyoDt holds
                        // DateTime.MinValue, and that value is stored.
                        DateTime.TryParse(wTable.Rows[i]["SotugyoYMDSeireki"].ToString(), out wSotugyoDt);
                        wTable.Rows[i]["SotugyodayCast"] = wSotugyoDt;
                    }

                    // Pic is the row index, 0 for the first row.
                    wTable.Rows[i]["Pic"] = i;
                    // The typed department, English name and citizenship go into every row, so all
                    // copies print the same text.
                    wTable.Rows[i]["e_gakka"] = txt02Gakka.Text;
                    wTable.Rows[i]["EnglishName"] = txtEnglishName.Text;
                    wTable.Rows[i]["Citizenship"] = txtcitizenship.Text;
                    wTable.Rows[i]["e_Katei"] = _printData.e_Katei;
                    wTable.Rows[i]["e_SotugyoYMD"] = _printData.e_SotugyoYMD;
                }

                // The typed citizenship is written back to _printData before _printData is passed
                // to CreateGlobalScopeAdd below.
                _printData.G_citizenship = txtcitizenship.Text;
                //印刷処理
                ClsReportFactory fact = new ClsReportFactory();
                IReport reportIns = fact.CreateReportInstance(_printData.ReportNo);
                //2022/10/24 Upd 帳票出力数値の型変更.
                long wReportSubNo = _printData.ReportSubNo;
                // ReportSubNo 1 picks the English template; 2 and every other value use the other
                // template.
                switch (wReportSubNo)
                {
                    case 1: reportIns._reportPathName = $"report\\卒業証明書（英語）.rrpt";
                        break;
                    case 2: reportIns._reportPathName = $"report\\卒業証明書.rrpt";
                        break;
                    default: reportIns._reportPathName = $"report\\卒業証明書.rrpt";
                        break;
                }
                
                //rrptファイルを読み込み、Reportを生成する。
                Report rep = new Report(Json.Read(reportIns.GetReportPathName()));

                // The report is handed to reportIns before CreateGlobalScopeAdd and read back
                // afterwards, so the report object that call leaves on reportIns is the one
                // filled.
                reportIns.Report = rep;

                //2016/12/26 Upd 引き渡すデータテーブルは_printにして下記の通りに修正。
                reportIns.CreateGlobalScopeAdd(_printData);
                rep = reportIns.Report;

                //2022/05/23 帳票カーボン対策
                ClsPrintGlobal.PrintData_SpaceToNull(wTable);

                //データ結合
                rep.Fill(new ReportDataSource(wTable));
                //プレビュー画面起動
                ReportPages page = rep.GetPages();
                Printer printer = new Printer(page);
                // The form is hidden while the modal preview is open and is not shown again here.
                // The preview is disposed once it closes, and the using block then closes the
                // connection.
                this.Hide();
                FmPrintPreview preview = new FmPrintPreview(printer);

                preview.StartUpZoomFit = true;

                //プレビュー画面表示
                preview.ShowDialog();
                preview.Dispose();
            }
        }

        private void btnKensaku_KeyDown(object sender, KeyEventArgs e)
        {
            //Enterキーが押された場合は、次のコントロールへ移動する
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves focus to the next tab stop and Shift+Enter to the previous one,
                // wrapping at the ends.
                this.SelectNextControl(this.ActiveControl, !((e.KeyData & Keys.Shift) == Keys.Shift), true, true, true);
            }
        }

        /// <summary>
        /// Writes the typed English name into AlfaName of every Sotugyo row that GraduateWhere
        /// matches, in the database at StaticDB.DBPathName, then shows the success message. No
        /// match count is read here, so zero matched rows still shows the message.
        /// </summary>
        private void SeitoDataUpdate(string pSeitoCode, string pAlfaName)
        {
            //学籍データベース更新
            string strTableName = "Sotugyo";
            string strDataName = "卒業生";
            using (System.Data.SQLite.SQLiteConnection rConnection = new System.Data.SQLite.SQLiteConnection())
            {
                rConnection.ConnectionString = "Data Source = " + StaticDB.DBPathName;
                rConnection.Open();
                strSql = $"update " + strTableName + "";
                // Quotes in the name are doubled, so a name such as O'Neil stays one SQL literal.
                strSql += $" set AlfaName = '" + EscapeSqlLiteral(pAlfaName) + "'";
                // The code is trimmed before matching. The same graduate as in the lookup is
                // matched, so graduates who share a code, or have none, keep their own English
                // names.
                strSql += GraduateWhere(pSeitoCode.Trim());
                cDbW = new ClsDbSql2(strSql);
                cDbW.pConn = rConnection;
                cDbW.ExecNone("");
                MessageBox.Show("選択生徒の" + strDataName + "データ（英字名前）を更新しました。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }

        /// <summary>
        /// The where clause for this graduate, shared by the lookup and the English-name update.
        /// </summary>
        private string GraduateWhere(string code)
        {
            // The match is by code, name and birthday together. An empty student code or
            // birthday matches rows where that column is empty or NULL, because = '' alone
            // never matches a NULL column.
            string wBirthdayWhere = _printData.Birthday == "" ? $" and (BirthdaySeireki = '' Or BirthdaySeireki Is Null)" : $" and BirthdaySeireki ='" + EscapeSqlLiteral(_printData.Birthday) + "'";
            // Code "A01", name "X" and an empty birthday give " where SeitoCode ='A01' and
            // Name='X' and (BirthdaySeireki = '' Or BirthdaySeireki Is Null)".
            return $" where " + (code == "" ? "(SeitoCode = '' Or SeitoCode Is Null)" : "SeitoCode ='" + EscapeSqlLiteral(code) + "'")
                + $" and Name='" + EscapeSqlLiteral(_printData.Name) + "'" + wBirthdayWhere;
        }

        /// <summary>
        /// SQL文字列リテラル用に単一引用符をエスケープする
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            // Doubles each single quote, so O'Neil becomes O''Neil; null comes back as null, which
            // string concatenation treats as empty.
            return value == null ? null : value.Replace("'", "''");
        }

        #region デザイナ
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer components, then the form's own resources; the End button reaches
        /// here through Dispose().
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires the Click, KeyDown and Load handlers. label21
        /// and label22 sit 3 pixels right of and above the two buttons, in blue and salmon. label1
        /// to label3 are stacked with 3-pixel offsets behind the title. Controls added earlier are
        /// drawn on top, so the frame label5, added last, lies beneath the fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnEnd = new System.Windows.Forms.Button();
            this.btnKensaku = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lbl08BirthdayName = new System.Windows.Forms.Label();
            this.lbl05GakunenName = new System.Windows.Forms.Label();
            this.lbl03GakkaName = new System.Windows.Forms.Label();
            this.txt04Birthday = new System.Windows.Forms.TextBox();
            this.lbl06Birthday = new System.Windows.Forms.Label();
            this.txt02Gakka = new System.Windows.Forms.TextBox();
            this.lbl02Gakka = new System.Windows.Forms.Label();
            this.txt01Name = new System.Windows.Forms.TextBox();
            this.lbl01Name = new System.Windows.Forms.Label();
            this.txt03Gakunen = new System.Windows.Forms.TextBox();
            this.lbl04Gakunen = new System.Windows.Forms.Label();
            this.txt00Code = new System.Windows.Forms.TextBox();
            this.lbl00Code = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtEnglishName = new System.Windows.Forms.TextBox();
            this.lbl02EnglishName = new System.Windows.Forms.Label();
            this.txtcitizenship = new System.Windows.Forms.TextBox();
            this.lbl07kokuseki = new System.Windows.Forms.Label();
            this.lblTourokuSetumei = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnEnd
            // 
            this.btnEnd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnEnd.Location = new System.Drawing.Point(740, 508);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(150, 35);
            this.btnEnd.TabIndex = 117;
            this.btnEnd.Text = "戻\u3000る";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // btnKensaku
            // 
            this.btnKensaku.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnKensaku.Location = new System.Drawing.Point(555, 508);
            this.btnKensaku.Name = "btnKensaku";
            this.btnKensaku.Size = new System.Drawing.Size(150, 35);
            this.btnKensaku.TabIndex = 116;
            this.btnKensaku.Text = "印\u3000刷";
            this.btnKensaku.UseVisualStyleBackColor = true;
            this.btnKensaku.Click += new System.EventHandler(this.btnKensaku_Click);
            this.btnKensaku.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnKensaku_KeyDown);
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.CornflowerBlue;
            this.label21.Location = new System.Drawing.Point(558, 505);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(150, 35);
            this.label21.TabIndex = 130;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Salmon;
            this.label22.Location = new System.Drawing.Point(743, 505);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(150, 35);
            this.label22.TabIndex = 131;
            // 
            // lbl08BirthdayName
            // 
            this.lbl08BirthdayName.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl08BirthdayName.Location = new System.Drawing.Point(581, 385);
            this.lbl08BirthdayName.Name = "lbl08BirthdayName";
            this.lbl08BirthdayName.Size = new System.Drawing.Size(23, 23);
            this.lbl08BirthdayName.TabIndex = 129;
            this.lbl08BirthdayName.Text = "生";
            this.lbl08BirthdayName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl05GakunenName
            // 
            this.lbl05GakunenName.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl05GakunenName.Location = new System.Drawing.Point(486, 350);
            this.lbl05GakunenName.Name = "lbl05GakunenName";
            this.lbl05GakunenName.Size = new System.Drawing.Size(23, 23);
            this.lbl05GakunenName.TabIndex = 128;
            this.lbl05GakunenName.Text = "年";
            this.lbl05GakunenName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl03GakkaName
            // 
            this.lbl03GakkaName.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl03GakkaName.Location = new System.Drawing.Point(581, 315);
            this.lbl03GakkaName.Name = "lbl03GakkaName";
            this.lbl03GakkaName.Size = new System.Drawing.Size(23, 23);
            this.lbl03GakkaName.TabIndex = 127;
            this.lbl03GakkaName.Text = "科";
            this.lbl03GakkaName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt04Birthday
            // 
            this.txt04Birthday.BackColor = System.Drawing.SystemColors.Info;
            this.txt04Birthday.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt04Birthday.Location = new System.Drawing.Point(440, 385);
            this.txt04Birthday.Name = "txt04Birthday";
            this.txt04Birthday.ReadOnly = true;
            this.txt04Birthday.Size = new System.Drawing.Size(132, 22);
            this.txt04Birthday.TabIndex = 115;
            this.txt04Birthday.TabStop = false;
            // 
            // lbl06Birthday
            // 
            this.lbl06Birthday.BackColor = System.Drawing.Color.Navy;
            this.lbl06Birthday.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl06Birthday.ForeColor = System.Drawing.Color.White;
            this.lbl06Birthday.Location = new System.Drawing.Point(309, 385);
            this.lbl06Birthday.Name = "lbl06Birthday";
            this.lbl06Birthday.Size = new System.Drawing.Size(124, 23);
            this.lbl06Birthday.TabIndex = 126;
            this.lbl06Birthday.Text = "生年月日";
            this.lbl06Birthday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt02Gakka
            // 
            this.txt02Gakka.BackColor = System.Drawing.SystemColors.Window;
            this.txt02Gakka.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt02Gakka.Location = new System.Drawing.Point(440, 315);
            this.txt02Gakka.Name = "txt02Gakka";
            this.txt02Gakka.Size = new System.Drawing.Size(132, 22);
            this.txt02Gakka.TabIndex = 113;
            this.txt02Gakka.TabStop = false;
            // 
            // lbl02Gakka
            // 
            this.lbl02Gakka.BackColor = System.Drawing.Color.Navy;
            this.lbl02Gakka.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl02Gakka.ForeColor = System.Drawing.Color.White;
            this.lbl02Gakka.Location = new System.Drawing.Point(309, 315);
            this.lbl02Gakka.Name = "lbl02Gakka";
            this.lbl02Gakka.Size = new System.Drawing.Size(124, 23);
            this.lbl02Gakka.TabIndex = 125;
            this.lbl02Gakka.Text = "学\u3000\u3000科(英字)";
            this.lbl02Gakka.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt01Name
            // 
            this.txt01Name.BackColor = System.Drawing.SystemColors.Info;
            this.txt01Name.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt01Name.Location = new System.Drawing.Point(440, 245);
            this.txt01Name.Name = "txt01Name";
            this.txt01Name.ReadOnly = true;
            this.txt01Name.Size = new System.Drawing.Size(214, 22);
            this.txt01Name.TabIndex = 112;
            this.txt01Name.TabStop = false;
            // 
            // lbl01Name
            // 
            this.lbl01Name.BackColor = System.Drawing.Color.Navy;
            this.lbl01Name.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl01Name.ForeColor = System.Drawing.Color.White;
            this.lbl01Name.Location = new System.Drawing.Point(309, 245);
            this.lbl01Name.Name = "lbl01Name";
            this.lbl01Name.Size = new System.Drawing.Size(124, 23);
            this.lbl01Name.TabIndex = 124;
            this.lbl01Name.Text = "生徒氏名";
            this.lbl01Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt03Gakunen
            // 
            this.txt03Gakunen.BackColor = System.Drawing.SystemColors.Info;
            this.txt03Gakunen.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt03Gakunen.Location = new System.Drawing.Point(440, 350);
            this.txt03Gakunen.Name = "txt03Gakunen";
            this.txt03Gakunen.ReadOnly = true;
            this.txt03Gakunen.Size = new System.Drawing.Size(40, 22);
            this.txt03Gakunen.TabIndex = 114;
            this.txt03Gakunen.TabStop = false;
            // 
            // lbl04Gakunen
            // 
            this.lbl04Gakunen.BackColor = System.Drawing.Color.Navy;
            this.lbl04Gakunen.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl04Gakunen.ForeColor = System.Drawing.Color.White;
            this.lbl04Gakunen.Location = new System.Drawing.Point(309, 350);
            this.lbl04Gakunen.Name = "lbl04Gakunen";
            this.lbl04Gakunen.Size = new System.Drawing.Size(124, 23);
            this.lbl04Gakunen.TabIndex = 123;
            this.lbl04Gakunen.Text = "学年";
            this.lbl04Gakunen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt00Code
            // 
            this.txt00Code.BackColor = System.Drawing.SystemColors.Info;
            this.txt00Code.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt00Code.Location = new System.Drawing.Point(440, 210);
            this.txt00Code.Name = "txt00Code";
            this.txt00Code.ReadOnly = true;
            this.txt00Code.Size = new System.Drawing.Size(132, 22);
            this.txt00Code.TabIndex = 111;
            this.txt00Code.TabStop = false;
            // 
            // lbl00Code
            // 
            this.lbl00Code.BackColor = System.Drawing.Color.Navy;
            this.lbl00Code.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl00Code.ForeColor = System.Drawing.Color.White;
            this.lbl00Code.Location = new System.Drawing.Point(309, 210);
            this.lbl00Code.Name = "lbl00Code";
            this.lbl00Code.Size = new System.Drawing.Size(124, 23);
            this.lbl00Code.TabIndex = 122;
            this.lbl00Code.Text = "生徒コード";
            this.lbl00Code.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(290, 145);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(364, 15);
            this.label4.TabIndex = 121;
            this.label4.Text = "検索した結果、下記の生徒が見つかりました。";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Navy;
            this.label1.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(331, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(327, 35);
            this.label1.TabIndex = 118;
            this.label1.Text = "生徒情報確認画面（卒業生用【英字】）";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(334, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(327, 35);
            this.label2.TabIndex = 119;
            this.label2.Text = "\r\n";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DodgerBlue;
            this.label3.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(337, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(327, 35);
            this.label3.TabIndex = 120;
            this.label3.Text = "\r\n";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(279, 190);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(437, 274);
            this.label5.TabIndex = 132;
            // 
            // txtEnglishName
            // 
            this.txtEnglishName.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEnglishName.Location = new System.Drawing.Point(440, 280);
            this.txtEnglishName.Name = "txtEnglishName";
            this.txtEnglishName.Size = new System.Drawing.Size(214, 22);
            this.txtEnglishName.TabIndex = 133;
            // 
            // lbl02EnglishName
            // 
            this.lbl02EnglishName.BackColor = System.Drawing.Color.Navy;
            this.lbl02EnglishName.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl02EnglishName.ForeColor = System.Drawing.Color.White;
            this.lbl02EnglishName.Location = new System.Drawing.Point(309, 280);
            this.lbl02EnglishName.Name = "lbl02EnglishName";
            this.lbl02EnglishName.Size = new System.Drawing.Size(124, 23);
            this.lbl02EnglishName.TabIndex = 134;
            this.lbl02EnglishName.Text = "生徒氏名(英字)";
            this.lbl02EnglishName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtcitizenship
            // 
            this.txtcitizenship.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtcitizenship.Location = new System.Drawing.Point(440, 420);
            this.txtcitizenship.Name = "txtcitizenship";
            this.txtcitizenship.Size = new System.Drawing.Size(214, 22);
            this.txtcitizenship.TabIndex = 135;
            // 
            // lbl07kokuseki
            // 
            this.lbl07kokuseki.BackColor = System.Drawing.Color.Navy;
            this.lbl07kokuseki.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl07kokuseki.ForeColor = System.Drawing.Color.White;
            this.lbl07kokuseki.Location = new System.Drawing.Point(309, 420);
            this.lbl07kokuseki.Name = "lbl07kokuseki";
            this.lbl07kokuseki.Size = new System.Drawing.Size(124, 23);
            this.lbl07kokuseki.TabIndex = 136;
            this.lbl07kokuseki.Text = "国\u3000籍（英字）";
            this.lbl07kokuseki.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTourokuSetumei
            // 
            this.lblTourokuSetumei.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTourokuSetumei.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTourokuSetumei.Location = new System.Drawing.Point(169, 508);
            this.lblTourokuSetumei.Name = "lblTourokuSetumei";
            this.lblTourokuSetumei.Size = new System.Drawing.Size(367, 32);
            this.lblTourokuSetumei.TabIndex = 403;
            this.lblTourokuSetumei.Text = "※印刷ボタン押下時、選択生徒の「英字名前」で卒業生データの「英字名前」を更新します。";
            // 
            // FormSg041Check
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 613);
            this.Controls.Add(this.lblTourokuSetumei);
            this.Controls.Add(this.txtcitizenship);
            this.Controls.Add(this.lbl07kokuseki);
            this.Controls.Add(this.txtEnglishName);
            this.Controls.Add(this.lbl02EnglishName);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.btnKensaku);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.lbl08BirthdayName);
            this.Controls.Add(this.lbl05GakunenName);
            this.Controls.Add(this.lbl03GakkaName);
            this.Controls.Add(this.txt04Birthday);
            this.Controls.Add(this.lbl06Birthday);
            this.Controls.Add(this.txt02Gakka);
            this.Controls.Add(this.lbl02Gakka);
            this.Controls.Add(this.txt01Name);
            this.Controls.Add(this.lbl01Name);
            this.Controls.Add(this.txt03Gakunen);
            this.Controls.Add(this.lbl04Gakunen);
            this.Controls.Add(this.txt00Code);
            this.Controls.Add(this.lbl00Code);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Name = "FormSg041Check";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "生徒情報確認（卒業生用（英字））";
            this.Load += new System.EventHandler(this.FormSg041Check_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Controls created in InitializeComponent. The text boxes hold what the Load handler
        /// copies from _printData, and the print handler reads the edited values back from them.
        /// </summary>
        private System.Windows.Forms.Button btnEnd;
        private System.Windows.Forms.Button btnKensaku;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lbl08BirthdayName;
        private System.Windows.Forms.Label lbl05GakunenName;
        private System.Windows.Forms.Label lbl03GakkaName;
        private System.Windows.Forms.TextBox txt04Birthday;
        private System.Windows.Forms.Label lbl06Birthday;
        private System.Windows.Forms.TextBox txt02Gakka;
        private System.Windows.Forms.Label lbl02Gakka;
        private System.Windows.Forms.TextBox txt01Name;
        private System.Windows.Forms.Label lbl01Name;
        private System.Windows.Forms.TextBox txt03Gakunen;
        private System.Windows.Forms.Label lbl04Gakunen;
        private System.Windows.Forms.TextBox txt00Code;
        private System.Windows.Forms.Label lbl00Code;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtEnglishName;
        private System.Windows.Forms.Label lbl02EnglishName;
        private System.Windows.Forms.TextBox txtcitizenship;
        private System.Windows.Forms.Label lbl07kokuseki;
        private System.Windows.Forms.Label lblTourokuSetumei;
        #endregion

    }
}
