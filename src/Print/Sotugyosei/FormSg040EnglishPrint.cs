/*
 * Collects search conditions and print settings for the English graduation certificate, looks up
 * matching graduates and hands the results to the next form. On load, the form fills in the
 * defaults. The search click then checks the input and opens a SQLite connection. It builds a
 * SELECT on the Sotugyo table from the filled fields through ClsPrintUtility and reads rows with
 * ClsDbSql2. It then fills a ClsPrintData with the issue date, the English graduation date, school
 * globals and the English remark text. Blank English department names are filled in by
 * EGakkaUpdate. The form then hides itself and opens FormSg041Check for exactly one row or
 * FormZ002StMSelect for several. The class range passes through the FrKoumoku/ToKoumoku fields
 * into HaniSiteiChk and back.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrjStudent.DB;
using PrjStudent.Ini;
using PrjStudent.Lib;
using PrjStudent.ctl;
using PrjStudent.Print.Sotugyo;
using System.Globalization;

namespace PrjStudent.Print.Sotugyosei
{
    public partial class FormSg040EnglishPrint : Form
    {
        #region インスタンス CetDataBase
        /// <summary>
        /// Holds the query for the current search only; each search click starts it again from the
        /// base SELECT.
        /// </summary>
        string strSql;

        //クラス内で受け渡しする時に使用
        string FrKoumoku;
        /// <summary>
        /// The caller must set both fields before calling HaniSiteiChk and read both back after it,
        /// because that method takes no parameters and returns nothing.
        /// </summary>
        string ToKoumoku;

        /// <summary>
        /// クラスのインスタンス作成  sqldb操作用
        /// </summary>
        ClsDbSql2 cDbW = new ClsDbSql2();
        /// <summary>
        /// テーブルのインスタンス作成
        /// </summary>
        DataTable wTable = new DataTable();
        #endregion

        public FormSg040EnglishPrint()
        {
            InitializeComponent();
        }

        #region フォームロード
        /// <summary>
        /// Sets up the defaults the search click depends on: copy count 1 in the range 1 to 99, all
        /// four print checkboxes ticked, today's issue date and era, and the English school name
        /// for the certificate body.
        /// </summary>
        private void FormSg040EnglishPrint_Load( object sender, EventArgs e )
        {
            //============
            //  部数
            //============
            //域の設定
            initNumericUpDown( numBusuu, 0, 1, 99 );
            
            //============
            //  チェック
            //============
            chk00HakkoNo.Checked       = true;
            chk01Hakko.Checked         = true;
            // chk02Koucyo and chk03Sotugyokou are hidden on the form, so the user cannot untick
            // them; the values set here are what the search click reads.
            chk02Koucyo.Checked        = true;
            chk03Sotugyokou.Checked    = true;
            
            //============
            // 印刷用発行日
            //============
            msk00HakkoDate.Text      = ClsUtility.SeirekiToWarekiSlash( "" );
            // Pre-fills the era letter that goes with the pre-filled issue date, so the pair can
            // later be turned back into a Western date.
            txt08HakkoWareki.Text    = ClsUtility.GetTodayGengoShortName( "" );

            txt10SchoolName.Text     = ClsGlobalVar._e_schoolName;
        }
        #endregion

        #region 戻る処理
        /// <summary>
        /// Disposing the form closes it without any further search or print.
        /// </summary>
        private void btnEnd_Click( object sender, EventArgs e )
        {
            this.Dispose();
        }
        #endregion

        #region 検索処理
        private void btnKensaku_Click( object sender, EventArgs e )
        {
            #region 入力チェック
            //発行日チェック
            string dateChk = msk00HakkoDate.Text.Replace( "/", "" ).Trim();
            // With the mask 00/00/00, removing the slashes and trimming leaves an empty string
            // when no digit was typed. An issue date is required only when it will be printed.
            if ( dateChk == "" && chk01Hakko.Checked == true )
            {
                MessageBox.Show( "発行日付が設定されていません", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error );
                return;
            }
            // && binds tighter than ||, so this fires when exactly one of the era letter and the
            // year is filled. For example, era "H" with a blank year is rejected, and both blank
            // is allowed.
            if ( txt06SotuWareki.Text != "" && txt07SotuNen.Text == "" || 
                 txt06SotuWareki.Text == "" && txt07SotuNen.Text != "" )
            {
                MessageBox.Show( "卒業年度の設定が誤っています", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Error );
                return;
            }
            #endregion

            // The using block closes the connection on every way out of the handler, including the
            // early return when nothing is found.
            using ( System.Data.SQLite.SQLiteConnection sqlcon = new System.Data.SQLite.SQLiteConnection() )
            {
                #region SQL文の作成
                // With no shared graduate ledger path the local database is used. Otherwise the
                // title shows, once, that the shared ledger is the source.
                if ( StaticDB.DBSotugyouPathName == null )
                {
                    sqlcon.ConnectionString = "Data Source = " + StaticDB.DBPathName;
                }
                else
                {
                    if (!this.Text.EndsWith(" 参照先【 共有卒業台帳 】")) this.Text = this.Text + " 参照先【 共有卒業台帳 】";
                    sqlcon.ConnectionString = "Data Source = " + StaticDB.DBSotugyouPathName;
                }
                // The connection must be open before it is handed to ClsDbSql2 below.
                sqlcon.Open();

                #region SQLその他
                // Columns get Japanese aliases, and every later row lookup uses these aliases
                // (生徒コード, 英字学科, 卒業日 and so on), so renaming one here means renaming it at each
                // lookup.
                strSql = "select SeitoCode as 生徒コード,Gakka as 学科,e_Gakka as 英字学科";
                strSql += ",Gakunen as 学年,Class as クラス,SyussekiNo as 出席番号";
                strSql += ",Name as 名前,AlfaName as 英字名前,BirthdaySeireki as 誕生日";
                strSql += ",Sotugyoko as 卒業校, Katei as 課程,SotugyoYMDSeireki as 卒業日";
                strSql += " from Sotugyo";
                #endregion

                #region 入力された条件の取得
                //条件の抽出
                ClsPrintUtility sw = new ClsPrintUtility();

                //生徒コード
                if ( txt00Code.Text != "" )
                {
                    // The student code is an exact match, while kana, name and department below
                    // match as prefixes through a trailing %.
                    sw.DbSetuzokusi( "SeitoCode = '" + SqlEscape( txt00Code.Text.Trim() ) + "'" );
                }
                //ふりがな(前方一致)
                if ( txt01Kana.Text != "" )
                {
                    sw.DbSetuzokusi( "NameKana LIKE '" + SqlEscape( txt01Kana.Text.Trim() ) + "%'" );
                }
                //生徒氏名(前方一致)
                if ( txt04Name.Text != "" )
                {
                    sw.DbSetuzokusi( "Name LIKE '" + SqlEscape( txt04Name.Text.Trim() ) + "%'" );
                }
                //学科(前方一致)
                if ( txt05Gakka.Text != "" )
                {
                    sw.DbSetuzokusi( "Gakka LIKE '" + SqlEscape( txt05Gakka.Text.Trim() ) + "%'" );
                }
                //クラス
                if ( txt02Class_Fr.Text != "" || txt03Class_To.Text != "" )
                {
                    //指定範囲の値のチェック
                    FrKoumoku = txt02Class_Fr.Text;
                    ToKoumoku = txt03Class_To.Text;
                    // Normalises an empty or reversed class range before it becomes a BETWEEN. The
                    // tidied values are written back into the text boxes, so the user sees the
                    // range that was actually searched.
                    HaniSiteiChk(); //指定範囲のチェック

                    //戻り値 and 条件で取得
                    txt02Class_Fr.Text = FrKoumoku;
                    txt03Class_To.Text = ToKoumoku;

                    sw.DbSetuzokusi( "Class between '" + SqlEscape( txt02Class_Fr.Text.Trim() ) + "' and '" + SqlEscape( txt03Class_To.Text.Trim() ) + "'" );
                }
                //卒業年度
                if ( txt07SotuNen.Text != "" )
                {
                    // Era letter and year are added as two separate conditions; the check at the
                    // top guarantees the era letter is present whenever the year is.
                    sw.DbSetuzokusi( "SotugyoNendoWa = '" + SqlEscape( txt06SotuWareki.Text.Trim() ) + "'" );
                    sw.DbSetuzokusi( "SotugyoNendo = '" + SqlEscape( txt07SotuNen.Text.Trim() ) + "'" );
                }

                //SQL文へ与える条件を取得
                strSql += sw.GetWhere();
                #endregion
                //並び順を設定
                //卒業年度・卒業校・証書番号順
                strSql += " order by SotugyoNendo,Sotugyoko,SyosyoNo";

                //SQL文をセット
                cDbW = new ClsDbSql2( strSql );
                //データベースのコネクションをセット
                cDbW.pConn = sqlcon;
                //指定テーブルを取得
                cDbW.read();
                //クローン"wTable"を作成
                wTable = cDbW.pTable.Copy();
                //0件チェック
                if ( wTable.Rows.Count == 0 )
                {
                    // After this return, at least one row exists, so reading Rows[0] below cannot
                    // go out of range.
                    MessageBox.Show( "設定されたデータはありません", "データ無し", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    return;
                }
                #endregion

                #region データのセットと画面移行
                ClsPrintData pData = new ClsPrintData();

                //固有データ
                pData.ReportNo = 51;

                //卒業証明書の場合
                if ( chk03Sotugyokou.Checked == true )
                {
                    //卒業証明書(卒業生用)
                    pData.ReportSubNo = 1;
                }
                else
                {
                    //変則卒業証明書(在校生用【成績情報不完全生徒用】
                    pData.ReportSubNo = 2;
                }

                // The issue number is passed as typed; per the on-screen note, it is the starting
                // number when several copies are printed.
                pData.HakkoNo      = txt09HakkoNo.Text;
                //和暦・月日(1)・年(2)
                string WNen        = ClsUtility.GetGengoShortNameToWago( txt08HakkoWareki.Text );
                // The era letter is converted first and prefixed to the masked yy/MM/dd text, and
                // the combined Japanese-calendar date is turned into a yyyy/MM/dd Western string.
                pData.HakkoYMD     = ClsUtility.WarekiToSeireki( WNen + msk00HakkoDate.Text ).ToString( "yyyy/MM/dd" );
                //(3)
                pData.PrtHakko     = chk00HakkoNo.Checked;
                pData.PrtHakkoYMD  = chk01Hakko.Checked;
                pData.Prtkoucyo    = chk02Koucyo.Checked;

                // The graduation date comes from the first row only and is used for every student
                // in the result.
                string Sotu = wTable.Rows[0]["卒業日"].ToString();
                //(4)
                pData.SotugyoYMD   = Sotu;
                
                // The culture is fixed to en-US so month names stay English whatever the machine's
                // settings.
                var cul = new CultureInfo("en-US");
                // ParseExact throws if the stored date is not in yyyy/MM/dd form. For example,
                // "2020/03/01" is formatted below as "March 1,2020".
                var sotuGyoEng = DateTime.ParseExact( Sotu, "yyyy/MM/dd", null );
                pData.e_SotugyoYMD = sotuGyoEng.ToString( "MMMM d,yyyy", cul );
                
                //(共通部分)
                pData.G_name       = ClsGlobalVar._schoolName;
                pData.G_daihyo     = ClsGlobalVar._headmasterName;

                pData.G_schoolname = ClsGlobalVar._e_schoolName;

                pData.G_schoolname_hon = txt10SchoolName.Text;

                pData.G_address    = ClsGlobalVar._e_address;
                pData.G_Tel        = ClsGlobalVar._tel;
                pData.G_headmasterName = ClsGlobalVar._e_headmasterName;
                
                pData.G_Postno     = ClsGlobalVar._postNo;

                // Citizenship is the same fixed text for every student.
                pData.G_citizenship = "Japanese";

                //印刷部数(在校生用で使用)
                pData.Busuu        = Int32.Parse( numBusuu.Value.ToString() );

                //文章DBのデータを使用する
                ClsSotuSyoumeiBunshoDB cSotuSyoumeiBunshoDB = new ClsSotuSyoumeiBunshoDB();

                //卒業証明書(英字)
                cSotuSyoumeiBunshoDB.GetDBBunshoData( "2" );
                //印刷データ設定
                pData.SotuSyoumei_BikouPrint  = ClsGlobalVar._sotuSyoumei_BikouPrintFlag;
                // These remark globals are read only after GetDBBunshoData("2") has run just
                // above, so that call must stay before them.
                pData.SotuSyoumei_Bikou01     = ClsGlobalVar._sotuSyoumei_e_Bikou01;
                pData.SotuSyoumei_Bikou02     = ClsGlobalVar._sotuSyoumei_e_Bikou02;
                pData.SotuSyoumei_Bikou03     = ClsGlobalVar._sotuSyoumei_e_Bikou03;
                pData.SotuSyoumei_Bikou04     = ClsGlobalVar._sotuSyoumei_e_Bikou04;
                pData.SotuSyoumei_Bikou05     = ClsGlobalVar._sotuSyoumei_e_Bikou05;
                pData.SotuSyoumei_Bikou06     = ClsGlobalVar._sotuSyoumei_e_Bikou06;
                
                //英字学科の更新
                wTable = EGakkaUpdate( wTable ).Copy();
                
                //検索結果との件数チェック
                if ( wTable.Rows.Count == 1 )
                {
                    //検索結果表示画面へ移行
                    this.Hide();

                    FormSg041Check gp = new FormSg041Check( "Sotugyo2" );

                    //"Sotugyo"テーブルデータ
                    pData.StudentCD    = wTable.Rows[0]["生徒コード"].ToString();
                    pData.Gakunen      = wTable.Rows[0]["学年"].ToString();
                    pData.Gakka        = wTable.Rows[0]["学科"].ToString();
                    pData.Birthday     = wTable.Rows[0]["誕生日"].ToString();
                    pData.Name         = wTable.Rows[0]["名前"].ToString();
                    pData.Katei        = wTable.Rows[0]["課程"].ToString();

                    // The English course name is derived from the same 課程 column that fills Katei.
                    pData.e_Katei      = ClsKatei.KateiAlfaConv( wTable.Rows[0]["課程"].ToString() );
                    pData.G_gakka      = wTable.Rows[0]["英字学科"].ToString();
                    pData.AlfaName     = wTable.Rows[0]["英字名前"].ToString();

                    //印刷データ
                    //==============
                    // 変数の受け渡し
                    //==============
                    gp._printData = pData;
                    gp.ShowDialog();
                    gp.Dispose();
                }
                else
                {
                    //検索結果表示画面へ移行
                    this.Hide();

                    FormZ002StMSelect gp = new FormZ002StMSelect("Sotugyo2");

                    // The selection form gets the full table because the per-student fields of
                    // pData are not filled here when there are several rows.
                    gp.pTable = wTable; //生徒情報取得用（テーブル複数行対応）
                    gp._printData = pData;

                    gp.WindowState = FormWindowState.Maximized;
                    gp.ShowDialog();
                    gp.Dispose();
                }
                #endregion
            }
        }

        /// <summary>
        /// SQL文字列リテラル用に単一引用符をエスケープする
        /// </summary>
        private static string SqlEscape( string value )
        {
            // Doubles each single quote so the value stays inside its SQL string literal. For
            // example, O'Neil becomes O''Neil. Callers pass Trim() results, so the value is not
            // null.
            return value.Replace( "'", "''" );
        }
        #endregion

        #region 英字学科のDB更新

        private DataTable EGakkaUpdate( DataTable pDt )
        {
            // Works on a copy so the caller's table is left unchanged; the caller replaces wTable
            // with the result.
            DataTable retDt = pDt.Copy();

            if ( retDt.Rows.Count > 0 )
            {
                for ( int i = 0; i <= retDt.Rows.Count - 1; i++ )
                {
                    // Only rows whose English department is blank or whitespace are looked up;
                    // rows that already have one keep it.
                    if ( String.IsNullOrWhiteSpace( retDt.Rows[i]["英字学科"].ToString() ) )
                    {
                        // The department table is read again for each blank row, not once per
                        // call.
                        DataTable dt = ClsDB.SelectDB( DBName.学科, "" );
                        // Matches the row's Japanese department against the table's Name column;
                        // with no match, FirstOrDefault yields null, and that null is written into
                        // the cell.
                        string sEGakka = dt.AsEnumerable().Where(x => x["Name"].ToString() == retDt.Rows[i]["学科"].ToString()).Select(x => x["e_Gakka"].ToString()).FirstOrDefault();
                        retDt.Rows[i]["英字学科"] = sEGakka;
                    }
                }
            }

            return retDt;
        }

        #endregion

        #region クラスコード　⇒　学科の指定範囲チェック処理
        /// <summary>
        /// 指定範囲の入力を可能な状態にする関数
        /// </summary>
        void HaniSiteiChk()
        {
            //最初・最後の検索窓に入力した値を比較
            int result = FrKoumoku.CompareTo( ToKoumoku );

            // A negative result means From sorts before To. This happens when From is empty and To
            // is set, for example "" and "3", and From then takes To's value, giving the range 3
            // to 3.
            if ( result == -1 ) //大小関係あり
            {
                if ( FrKoumoku.Trim() == "" )
                {
                    FrKoumoku = ToKoumoku;
                }
            }
            else if ( result == 1 ) //大小関係あり（逆転）
            {
                // From sorts after To. If To is empty, for example "5" and "", To takes From's
                // value. Otherwise, for example "5" and "2", the two are swapped to 2 to 5. Equal
                // values are left as they are.
                if ( ToKoumoku.Trim() == "" )
                {
                    ToKoumoku = FrKoumoku;
                }
                else //クラスの値を入れ替え
                {
                    string tmp = ToKoumoku;
                    ToKoumoku  = FrKoumoku;
                    FrKoumoku  = tmp;
                }
            }
        }
        #endregion

        #region テキスト入力時の制御処理

        /// <summary>
        /// 発行日付を選択された状態にする。
        /// </summary>
        private void msk00HakkoDate_Enter( object sender, EventArgs e )
        {
            msk00HakkoDate.Focus();
            // Selecting all on entry means typing replaces the pre-filled date rather than
            // inserting into it.
            msk00HakkoDate.SelectAll();
        }

        /// <summary>
        /// 小文字から大文字へ変換する
        /// </summary>
        private void txt06SotuWareki_Validated( object sender, EventArgs e )
        {
            // Upper-cases the era letter after validation so it matches upper-case codes whatever
            // case was typed.
            txt06SotuWareki.Text = txt06SotuWareki.Text.ToUpper();
        }

        /// <summary>
        /// 小文字から大文字へ変換する
        /// </summary>
        private void txt08HakkoWareki_Validated( object sender, EventArgs e )
        {
            // Same upper-casing for the issue era, which is converted by GetGengoShortNameToWago
            // in the search click.
            txt08HakkoWareki.Text = txt08HakkoWareki.Text.ToUpper();
        }

        /// <summary>
        /// ボタン【卒業証明書】にフォーカスが多い状態で
        /// エンターキーを押すと違う項目にフォーカスが移ってしまう。
        /// フォーカスの移動を制御する。
        /// </summary>
        private void chk03Sotugyokou_KeyDown( object sender, KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Return )
            {
                // Moves focus forward, or backward when Shift is held, wrapping past the last
                // control.
                this.SelectNextControl( this.ActiveControl, !e.Shift, true, true, true );
            }
        }

        /// <summary>
        /// 【卒業証明書】ボタンにフォーカスがある時エンターキーを
        /// 押すと勝手に【検索】ボタンへ飛んでしまう。
        /// エンターキーの制御を行う。
        /// </summary>
        private void chk03Sotugyokou_KeyPress( object sender, KeyPressEventArgs e )
        {
            if ( e.KeyChar == (char)Keys.Enter )
            {
                // Marking the Enter character handled keeps it from being processed further after
                // KeyDown has already moved focus.
                e.Handled = true;
            }
        }
        #endregion

        #region UpDownイベント
        private void numBusuu_Leave( object sender, EventArgs e )
        {
            // If the user clears the box and leaves, the count goes back to 1, so the copy count
            // read in the search click has a value.
            if ( numBusuu.Text == "" )
            {
                //初期値
                initNumericUpDown_DefValSet( numBusuu );
            }
        }

        private void numBusuu_ValueChanged( object sender, EventArgs e )
        {
            // A value of 0 shows the error and is replaced with 1, so at least one copy is always
            // requested.
            if ( numBusuu.Value == 0 || numBusuu.Value.ToString().Trim() == "" )
            {
                MessageBox.Show( "指定できません", "データエラー", MessageBoxButtons.OK, MessageBoxIcon.Error );
                if ( numBusuu.Value == 0 )
                {
                    numBusuu.Value = 1;
                }
                else
                {
                    numBusuu.Value = 1;
                }
            }
        }

        #endregion

        #region UpDownメソッド

        //DecimalPlaces　    ：　小数点以下の値
        //Minimum～Maximum　：　値の最大、最小値
        private void initNumericUpDown( NumericUpDown ctrl, int decimalPlaces, decimal minimum, decimal maximum )
        {
            ctrl.DecimalPlaces = decimalPlaces;
            ctrl.Minimum = minimum;
            ctrl.Maximum = maximum;

            // Sets the starting copy count to 1, inside the minimum and maximum set just above.
            ctrl.Text = "1";

            //三桁ごとの区切り
            ctrl.ThousandsSeparator = false;

            //数値を右端合わせにする
            ctrl.TextAlign = HorizontalAlignment.Right;
        }

        private void initNumericUpDown_DefValSet( NumericUpDown ctrl )
        {
            // Restores the same starting value of 1 that initNumericUpDown sets.
            ctrl.Text = "1";
        }
        #endregion
    }
}
