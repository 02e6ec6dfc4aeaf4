/*
 * Collects search conditions and print settings for the English graduation certificate, then hands
 * the matching students to a follow-up print screen. On load it fills in defaults: today's issue
 * date, and a graduation date built from the course's configured month and day. Each date is shown
 * as an era letter followed by a two-digit masked date. Pressing search checks both dates and
 * builds a SQLite query from the non-empty filters. Setuzokusi and HaniSiteiChk help build that
 * query, sharing the strSql, dbChkFlg, FrKoumoku and ToKoumoku fields. The code then fills a
 * ClsPrintData with converted dates and school settings; one match goes to FormZ071StCheck,
 * several go to FormZ002StMSelect.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Lib=PrjStudent.Lib;
using Ctl=PrjStudent.ctl;
using System.Data.SQLite;
using PrjStudent.Lib;
using PrjStudent.Print.Sotugyo;
using System.Globalization;
using PrjStudent.Ini;

namespace PrjStudent.Print
{
	/// <summary>
	/// 印刷条件入力画面（卒業証明書英字（個人別））
	/// </summary>
	public class FormZ071EnglishPrint : System.Windows.Forms.Form
	{
		/// <summary>
		/// Query text built piece by piece in btnKensaku_Click; Setuzokusi appends to it directly,
		/// so it is a field rather than a local.
		/// </summary>
		string strSql;
		/// <summary>
		/// Class-range bounds handed to HaniSiteiChk and read back after it fills in or reorders
		/// them.
		/// </summary>
		string FrKoumoku;
		string ToKoumoku;
		/// <summary>
		/// Each search replaces this with an instance built from the finished query text.
		/// </summary>
		private Lib.ClsDbSql2 cDbW = new Lib.ClsDbSql2();
		/// <summary>
		/// Copy of the query result; its row count decides which follow-up form opens.
		/// </summary>
		private DataTable wTable = new DataTable();
		/// <summary>
		/// 0 until the first condition is added, then 1; Setuzokusi uses it to choose between "
		/// where " and " and ", and each search resets it to 0 first.
		/// </summary>
		private int dbChkFlg=0;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Single upper-case era letter; it is turned into an era name and prefixed to the masked
		/// text of msk01SotugyoYoteiDate for validation and conversion.
		/// </summary>
		private PrjStudent.ctl.TextBoxEx txt07SotugyoYoteiWareki;
		private System.Windows.Forms.MaskedTextBox msk01SotugyoYoteiDate;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.CheckBox chk02Koucyo;
		private System.Windows.Forms.CheckBox chk00HakkoNo;
		private System.Windows.Forms.CheckBox chk01Hakko;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnEnd;
		private System.Windows.Forms.Button btnKensaku;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private PrjStudent.ctl.TextBoxEx txt06HakkoWareki;
		private System.Windows.Forms.MaskedTextBox msk00HakkoDate;
		private System.Windows.Forms.Label lblHakkoDate;
		private System.Windows.Forms.TextBox txt08HakkoNo;
		private System.Windows.Forms.Label lblHakkoNo;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txt03Class_To;
		private System.Windows.Forms.TextBox txt02Class_Fr;
		private System.Windows.Forms.Label lblClass;
		private System.Windows.Forms.TextBox txt05Gakka;
		private System.Windows.Forms.Label lblGakka;
		private System.Windows.Forms.TextBox txt04Name;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.TextBox txt01Kana;
		private System.Windows.Forms.Label lblKana;
		private System.Windows.Forms.TextBox txt00Code;
		private System.Windows.Forms.Label lbl01Code;
		private System.Windows.Forms.Label lblComment4;
		private System.Windows.Forms.Label lblComment2;
		private System.Windows.Forms.Label lblComment1;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.RadioButton rd_Kouki;
		private System.Windows.Forms.RadioButton rd_Zenki;
		private System.Windows.Forms.GroupBox gb_SotugyouKubun;
		private System.Windows.Forms.TextBox txt09SchoolName;
		private System.Windows.Forms.Label lblSchoolName;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// Number of copies; Load narrows its range to 1–99 with no decimals.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numBusuu;
		private System.Windows.Forms.Label lblBusuu;
		private System.Windows.Forms.Label label10;

		public FormZ071EnglishPrint()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		private void FormZ071EnglishPrint_Load(object sender, System.EventArgs e)
		{
			// The designer leaves the minimum at 0, so this call is what makes 1 the lowest copy
			// count.
			initNumericUpDown(numBusuu, 0, 1, 99);

			//発行番号を初期表示（印刷ＡＧと整合性を保つ）
			chk00HakkoNo.Checked = true;
			chk01Hakko.Checked = true;
			chk02Koucyo.Checked = true;

			//発行年月日を和暦処理（初期表示処理）
			msk00HakkoDate.Text =
				ClsUtility.SeirekiToWarekiSlash(ClsUtility.GetTodayYMD());
			txt06HakkoWareki.Text =
				ClsUtility.GetTodayGengoShortName(ClsUtility.GetTodayYMD());

			//卒業予定日を和暦処理（初期表示処理）
			int nendo;
			// For example, a run in February of year Y gives year Y, while a run in October of
			// year Y gives Y+1.
			if (DateTime.Now.Month < 4) nendo = DateTime.Now.Year ; else nendo = DateTime.Now.AddYears(1).Year;   //３月までなら今年、４月以降なら来年の卒業
			string wSotugyoYMD;
			// First-term month and day, zero-padded to yyyy/MM/dd before conversion to era form;
			// this value stays for any course not listed in the switch below.
			wSotugyoYMD = nendo.ToString() + "/" + ClsGlobalVar._sotuMonth_Zenki.ToString("00") + "/" + ClsGlobalVar._sotuDay_Zenki.ToString("00");
			this.msk01SotugyoYoteiDate.Text = ClsUtility.SeirekiToWarekiSlash(wSotugyoYMD);
			this.txt07SotugyoYoteiWareki.Text =
				ClsUtility.GetTodayGengoShortName(wSotugyoYMD);
			// An empty course is handled like full-time: the term choice is hidden and the
			// first-term date is used.
			switch (ClsGlobalVar._course)
			{
				case "":
				case "全日制":
					this.gb_SotugyouKubun.Visible = false;
					wSotugyoYMD = nendo.ToString() + "/" + ClsGlobalVar._sotuMonth_Zenki.ToString("00") + "/" + ClsGlobalVar._sotuDay_Zenki.ToString("00");
					this.msk01SotugyoYoteiDate.Text = ClsUtility.SeirekiToWarekiSlash(wSotugyoYMD);
					this.txt07SotugyoYoteiWareki.Text =
						ClsUtility.GetTodayGengoShortName(wSotugyoYMD);
					break;
				case "通信制":
				case "定時制":
					//卒業区分の情報
					Sotugyo.ClsPrintGlobal.SotugyouKubun_Set(this.rd_Zenki, this.rd_Kouki, true);
					this.gb_SotugyouKubun.Visible = true;
					// The first-term month and day apply when 前期 is checked, otherwise the
					// second-term ones.
					if(rd_Zenki.Checked ==true)
					{
						wSotugyoYMD = nendo.ToString() + "/" + ClsGlobalVar._sotuMonth_Zenki.ToString("00") + "/" + ClsGlobalVar._sotuDay_Zenki.ToString("00");
						this.msk01SotugyoYoteiDate.Text = ClsUtility.SeirekiToWarekiSlash(wSotugyoYMD);
						this.txt07SotugyoYoteiWareki.Text =
							ClsUtility.GetTodayGengoShortName(wSotugyoYMD);
					}
					else
					{
						wSotugyoYMD = nendo.ToString() + "/" + ClsGlobalVar._sotuMonth_Kouki.ToString("00") + "/" + ClsGlobalVar._sotuDay_Kouki.ToString("00");
						this.msk01SotugyoYoteiDate.Text = ClsUtility.SeirekiToWarekiSlash(wSotugyoYMD);
						this.txt07SotugyoYoteiWareki.Text =
							ClsUtility.GetTodayGengoShortName(wSotugyoYMD);
					}
					break;
			}
			// Prefilled but editable; the edited text, not the setting, becomes the body school
			// name on the certificate.
			txt09SchoolName.Text = ClsGlobalVar._e_schoolName;
		}

		private void btnEnd_Click(object sender, System.EventArgs e)
		{
			// Disposing the form is what closes the screen.
			base.Dispose();
		}

		private void btnKensaku_Click(object sender, System.EventArgs e)
		{
			//発行日付処理
			string wHakkoDate = msk00HakkoDate.Text.Replace("/", "").Trim();
			// The issue date is required only when it is going to be printed.
			if (wHakkoDate == "" && chk01Hakko.Checked == true)
			{
				MessageBox.Show("発行日付が設定されていません",
					"入力エラー",
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Stop);
				return;
			}

			//卒業予定日処理
			string wSotugyoYoteiDate = msk01SotugyoYoteiDate.Text.Replace("/", "").Trim();
			// The graduation date is always required because it is converted and printed in
			// English further down.
			if (wSotugyoYoteiDate == "")
			{
				MessageBox.Show("卒業予定日が設定されていません",
					"入力エラー",
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Stop);
				return;
			}

			using (SQLiteConnection con = new SQLiteConnection())
			{
				con.ConnectionString = "Data Source = " + Ini.StaticDB.DBPathName;
				con.Open();
				//ここからデータを取って来るの
				dbChkFlg = 0;

				// The Japanese column aliases are the names later used to read rows; the left join
				// keeps students with no matching Gakka row, whose English department then reads
				// as empty.
				strSql = "select S.SeitoCode as 生徒コード,S.Gakka as 学科,G.e_Gakka as 英字学科";
				strSql += ",S.Gakunen as 学年,S.Class as クラス,S.SyssekiNo as 出席番号";
				strSql += ",S.Name as 名前,S.AlfaName as 英字名前,S.SeirekiBirthDay as 誕生日";
				strSql += " from SeitoDaicyo S";
				strSql += " Left join Gakka G";
				strSql += " on S.Gakka = G.Name ";

				//各項目に入力された条件を設定
				if (this.txt00Code.Text != "")
				{
					// Every filter is preceded by Setuzokusi, so the first one opens the WHERE
					// clause and later ones join with AND.
					Setuzokusi();
					// Student code must match exactly, while the text filters below match by
					// prefix via a trailing %; EscSql doubles any quotes.
					strSql += "SeitoCode = '" + EscSql(this.txt00Code.Text.Trim()) + "'";
				}

				if (this.txt01Kana.Text != "")
				{
					Setuzokusi();
					strSql += "NameKana LIKE '" + EscSql(this.txt01Kana.Text.Trim()) + "%'";
				}
				if (this.txt04Name.Text != "")
				{
					Setuzokusi();
					strSql += "名前 LIKE '" + EscSql(this.txt04Name.Text.Trim()) + "%'";
				}
				if (this.txt05Gakka.Text != "")
				{
					Setuzokusi();
					strSql += "Gakka LIKE '" + EscSql(this.txt05Gakka.Text.Trim()) + "%'";
				}

				//クラス範囲は文字なのでそのまま使う
				if (this.txt02Class_Fr.Text != "" || this.txt03Class_To.Text != "")
				{
					// Either bound alone is enough: HaniSiteiChk fills the empty one or swaps
					// reversed bounds, and the corrected values are written back so the user sees
					// the range searched.
					Setuzokusi();
					FrKoumoku = this.txt02Class_Fr.Text;
					ToKoumoku = this.txt03Class_To.Text;
					HaniSiteiChk();
					this.txt02Class_Fr.Text = FrKoumoku;
					this.txt03Class_To.Text = ToKoumoku;
					strSql += "Class between '" + EscSql(this.txt02Class_Fr.Text.Trim()) + "' and '" + EscSql(this.txt03Class_To.Text.Trim()) + "'";
				}


				// Added on every search, so the query always has a WHERE clause even when no
				// filter is entered.
				Setuzokusi();
				strSql += " ZaigakuCD = '在学'";
				switch (ClsGlobalVar._course)
				{
					case "":
					case "全日制":
						//最終学年指定
						strSql += " and Gakunen = (select MaxGakunen from Kanri)";
						break;
					case "通信制":
						break;
					case "定時制":
						break;
				}
				// Appended last so it follows every condition.
				strSql += ClsGlobalVar._sortSqlKey;
				cDbW = new Lib.ClsDbSql2(strSql);
				cDbW.pConn = con;
				cDbW.read();
				wTable = cDbW.pTable.Copy();
				//データ取ってくるのは終了


				//------------------------------------------------------
				// 印刷データの発行準備
				//------------------------------------------------------
				ClsPrintData clsPrintData = new ClsPrintData();

				// Report number 7, the same as the ClsPrintData default.
				clsPrintData.ReportNo = 7;

				// 卒業証明書
				clsPrintData.HakkoNo = this.txt08HakkoNo.Text;
				string wWago;
				wWago = ClsUtility.GetGengoShortNameToWago(this.txt06HakkoWareki.Text);
				// The era letter becomes its era name, is prefixed to the two-digit masked date,
				// and is converted to a Western date stored as yyyy/MM/dd.
				clsPrintData.HakkoYMD = ClsUtility.WarekiToSeireki(wWago + msk00HakkoDate.Text).ToString("yyyy/MM/dd");
				clsPrintData.PrtHakko = chk00HakkoNo.Checked;
				clsPrintData.PrtHakkoYMD = chk01Hakko.Checked;
				clsPrintData.Prtkoucyo = chk02Koucyo.Checked;

				// 前期卒業証明書
				clsPrintData.GengoDay = ClsUtility.GetTodayGengo();
				string wWago2;
				wWago2 = ClsUtility.GetGengoShortNameToWago(this.txt07SotugyoYoteiWareki.Text);
				// Same conversion for the graduation date; this string also feeds the English
				// formatting below.
				string wSotugyoYMD = ClsUtility.WarekiToSeireki(wWago2 + this.msk01SotugyoYoteiDate.Text).ToString("yyyy/MM/dd");
				clsPrintData.SotugyoYMD = wSotugyoYMD;

				//卒業年月日（英語表記　変換
				CultureInfo culEnUS = new CultureInfo("en-US");
				DateTime wSotugyoDay = System.DateTime.ParseExact(wSotugyoYMD, "yyyy/MM/dd", null);
				// Parsed back with the same pattern and written with en-US month names: month 3,
				// day 1 gives "March 1," followed directly by the four-digit year with no space.
				clsPrintData.e_SotugyoYMD = wSotugyoDay.ToString("MMMM d,yyyy", culEnUS);


				// 課程
				clsPrintData.Katei = ClsGlobalVar._course;

				// 学校関連
				clsPrintData.G_name = ClsGlobalVar._schoolName;							//設置者名前
				clsPrintData.G_daihyo = ClsGlobalVar._headmasterName;                    //代表者名前
				clsPrintData.G_schoolname = ClsGlobalVar._e_schoolName;           //学校名
				clsPrintData.G_schoolname_hon = this.txt09SchoolName.Text;      //学校名
				clsPrintData.G_address = ClsGlobalVar._e_address;                   //学校住所
				clsPrintData.G_Tel = ClsGlobalVar._tel;                              //学校TEL
				clsPrintData.G_headmasterName = ClsGlobalVar._e_headmasterName;      //校長名
				clsPrintData.G_Postno = ClsGlobalVar._postNo;                        //郵便番号
				clsPrintData.G_citizenship = "Japanese";       //国籍

				// 英字変換済課程
				clsPrintData.e_Katei	= Lib.ClsKatei.KateiAlfaConv(ClsGlobalVar._course);

				//印刷部数
				clsPrintData.Busuu = Int32.Parse(numBusuu.Value.ToString());

				//--------------------------------------------------------
				// 卒業証明書所定文書対応分
				// 備考読み込み
				//--------------------------------------------------------
				Sotugyo.ClsSotuSyoumeiBunshoDB cSotuSyoumeiBunshoDB = new ClsSotuSyoumeiBunshoDB();
				// Called with "2" before the remark flag and the six English remark lines are
				// copied from ClsGlobalVar.
				cSotuSyoumeiBunshoDB.GetDBBunshoData("2");

				// 備考印刷フラグ
				clsPrintData.SotuSyoumei_BikouPrint		=	ClsGlobalVar._sotuSyoumei_BikouPrintFlag;       

				// 備考文編集領域
				clsPrintData.SotuSyoumei_Bikou01		=	ClsGlobalVar._sotuSyoumei_e_Bikou01;
				clsPrintData.SotuSyoumei_Bikou02		=	ClsGlobalVar._sotuSyoumei_e_Bikou02;
				clsPrintData.SotuSyoumei_Bikou03		=	ClsGlobalVar._sotuSyoumei_e_Bikou03;
				clsPrintData.SotuSyoumei_Bikou04		=	ClsGlobalVar._sotuSyoumei_e_Bikou04;
				clsPrintData.SotuSyoumei_Bikou05		=	ClsGlobalVar._sotuSyoumei_e_Bikou05;
				clsPrintData.SotuSyoumei_Bikou06		=	ClsGlobalVar._sotuSyoumei_e_Bikou06;
	
				// With no matching rows the user is told, the prepared print data is dropped, and
				// this form stays visible.
				if (wTable.Rows.Count == 0)
				{
					MessageBox.Show("設定されたデータはありません",
						"データ無し",
						System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Stop);
					return;
				}

				// A single match skips the selection list and goes straight to the check screen
				// with that student's fields filled in.
				if (wTable.Rows.Count == 1)
				{

					// This form is hidden before the dialog opens and is not shown again within
					// this method.
					this.Hide();
					FormZ071StCheck frmZ071StCheck = new FormZ071StCheck("Sotugyo");

					clsPrintData.StudentCD = wTable.Rows[0]["生徒コード"].ToString();
					clsPrintData.Gakunen = wTable.Rows[0]["学年"].ToString();
					clsPrintData.Gakka = wTable.Rows[0]["学科"].ToString();
					clsPrintData.Birthday = wTable.Rows[0]["誕生日"].ToString();
					clsPrintData.Name = wTable.Rows[0]["名前"].ToString();
					clsPrintData.G_gakka = wTable.Rows[0]["英字学科"].ToString();
					clsPrintData.AlfaName = wTable.Rows[0]["英字名前"].ToString();

					frmZ071StCheck._printData = clsPrintData;
					frmZ071StCheck.ShowDialog();
					frmZ071StCheck.Dispose();
				}
				else
				{
					this.Hide();	
					// With several matches the whole table and the shared print data go to the
					// selection form; the student fields are left unset here.
					FormZ002StMSelect frmZ002StMSelect = new FormZ002StMSelect("Sotugyo");

					frmZ002StMSelect.pTable = wTable;

					frmZ002StMSelect._printData = clsPrintData;

					frmZ002StMSelect.WindowState = FormWindowState.Maximized;
					frmZ002StMSelect.ShowDialog();
					frmZ002StMSelect.Dispose();
				}
			}
		}

		/// <summary>
		/// SQL文字列リテラル用に単一引用符をエスケープ
		/// </summary>
		private static string EscSql(string value)
		{
			// Doubling each single quote keeps the input inside the quoted SQL literal, e.g. ab'c
			// becomes ab''c.
			return value.Replace("'", "''");
		}

		/// <summary>
		/// Appends the connective before the next condition: " where " on the first call after
		/// dbChkFlg is reset, and " and " on every later call.
		/// </summary>
		private void Setuzokusi()
		{
			if (dbChkFlg == 0)
			{
				strSql += " where ";
				dbChkFlg = 1;
			}
			else
			{
				strSql += " and ";
			}
		}

		private void HaniSiteiChk()
		{
			int intTmp;
			// Only comparison results of exactly -1 or 1 lead to a change; equal bounds stay as
			// they are.
			intTmp = FrKoumoku.CompareTo(ToKoumoku);
			if (intTmp == -1) //From＜Toで－１
			{
				// Empty lower bound with an upper bound: both become the upper bound, so "" and
				// "3" search 3 to 3.
				if (FrKoumoku.Trim() == "")
				{
					FrKoumoku = ToKoumoku;
				}
			}
			else if (intTmp == 1) //From＞Toで１
			{
				// Empty upper bound: both become the lower bound, so "5" and "" search 5 to 5.
				if (ToKoumoku.Trim() == "") //大値が無いなら
				{
					ToKoumoku = FrKoumoku;
				}
				else //間違えて入力してて両方入ってたら
				{
					// Both filled but reversed: the bounds are swapped, so "5" and "2" search 2 to
					// 5.
					string wTmp = ToKoumoku;
					ToKoumoku = FrKoumoku;
					FrKoumoku = wTmp;
				}
			}
		}

		private void msk00HakkoDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Skipping the check while the back button is taking focus lets the user leave with an
			// invalid date.
			if (this.ActiveControl.Name == "btnEnd")
			{
				return;
			}

			// 和暦をwareki入力値とあてはめ
			string wGengo;
			wGengo = ClsUtility.GetGengoShortNameToWago(txt06HakkoWareki.Text);
			// Without a recognised era letter the date is not checked here.
			if (wGengo == "") { return; }

			//適正な日付化をチェック
			if (ClsUtility.WarekiDateChk(
				wGengo + msk00HakkoDate.Text) == false)
			{
				MessageBox.Show("発行日付の入力が誤っています",
					"入力エラー",
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Stop);
				// Cancelling keeps focus in the date field until the date is corrected.
				e.Cancel = true;
			}
		}

		private void msk01SotugyoYoteiDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.ActiveControl.Name == "btnEnd")
			{
				return;
			}

			// 和暦をwareki入力値とあてはめ
			string wGengo;
			// Same checks as the issue date, but using the graduation-date era letter.
			wGengo = ClsUtility.GetGengoShortNameToWago(txt07SotugyoYoteiWareki.Text);
			if (wGengo == "") { return; }

			//適正な日付化をチェック
			if (ClsUtility.WarekiDateChk(
				wGengo + msk01SotugyoYoteiDate.Text) == false)
			{
				MessageBox.Show("卒業予定日の入力が誤っています",
					"入力エラー",
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Stop);
				e.Cancel = true;
			}
		}

		private void FormZ071EnglishPrint_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//送り方向の設定
			if (e.KeyCode == Keys.Return)
			{
				// Enter moves to the next tab stop and Shift+Enter to the previous one, wrapping
				// at the ends; KeyPreview lets the form see the key before the focused control.
				SelectNextControl(this.ActiveControl,
					(e.KeyData & Keys.Shift) != Keys.Shift, true, true, true);
			}
		}

		private void txt06HakkoWareki_Validated(object sender, System.EventArgs e)
		{
			// Upper-cases the era letter so the era-name lookup always sees a single case.
			this.txt06HakkoWareki.Text = this.txt06HakkoWareki.Text.ToUpper();
		}

		private void txt07SotugyoYoteiWareki_Validated(object sender, System.EventArgs e)
		{
			this.txt07SotugyoYoteiWareki.Text = this.txt07SotugyoYoteiWareki.Text.ToUpper();
		}

		/// <summary>
		/// [発行日付フィールド]入室時のイベントハンドラ
		/// </summary>
		/// <param name="sender">発生源</param>
		/// <param name="e">イベント引数</param>
		private void msk00HakkoDate_Enter(object sender, System.EventArgs e)
		{
			//先頭から全選択で入室（すべて消し込む事も考えられる為）
			this.msk00HakkoDate.Focus();
			// Selecting the whole mask on entry means typing replaces the old date at once.
			this.msk00HakkoDate.SelectAll();
		}

		/// <summary>
		/// [卒業予定日フィールド]入室時のイベントハンドラ
		/// </summary>
		/// <param name="sender">発生源</param>
		/// <param name="e">イベント引数</param>
		private void msk01SotugyoYoteiDate_Enter(object sender, System.EventArgs e)
		{
			//先頭から全選択で入室（すべて消し込む事も考えられる為）
			this.msk01SotugyoYoteiDate.Focus();
			// Same whole-field selection for the graduation date.
			this.msk01SotugyoYoteiDate.SelectAll();
		}

		private void FormZ071EnglishPrint_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == 0x0d)
			{
				//ビープ音を消す
				e.Handled = true;
			}
		}

		//numericupdown 1が最低値なので、マイナスや０は排除。
		private void numBusuu_ValueChanged(object sender, EventArgs e)
		{
			// A zero value is reported and replaced with 1.
			if(numBusuu.Value == 0 || numBusuu.Value.ToString().Trim() == "")
			{
				MessageBox.Show("指定できません", "データエラー", 
					System.Windows.Forms.MessageBoxButtons.OK, 
					System.Windows.Forms.MessageBoxIcon.Stop);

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

		//NumericUpDownからフォーカスが離れた時
		private void numBusuu_Leave(object sender, EventArgs e)
		{
			//Textが空の時、デフォルト値を設定
			if (numBusuu.Text == "")
			{
				// An emptied field is reset to "1" when focus leaves, so the copy count is never
				// blank.
				this.initNumericUpDown_DefValSet(numBusuu);
			}
		}

		/// <summary>
		/// NumericUpDownを初期化
		/// </summary>
		/// <param name="target"></param>
		/// <param name="decimalPlaces"></param>
		/// <param name="minimum"></param>
		/// <param name="maximum"></param>
		private void initNumericUpDown(NumericUpDown target, int decimalPlaces, decimal minimum, decimal maximum)
		{
			//小数点桁数
			target.DecimalPlaces = decimalPlaces;
			//数値の範囲
			target.Minimum = minimum;
			target.Maximum = maximum;
			//初期値
			target.Text = "1";
			//,を付加しない
			target.ThousandsSeparator = false;
			//右寄せ
			target.TextAlign = HorizontalAlignment.Right;
		}

		/// <summary>
		/// NumericUpDownに初期値を設定
		/// </summary>
		/// <param name="target"></param>
		private void initNumericUpDown_DefValSet(NumericUpDown target)
		{
			//初期値
			target.Text = "1";
		}


		/// <summary>
		/// 使用しているリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit Dispose call, not when
			// finalizing.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormZ071EnglishPrint));
            this.msk01SotugyoYoteiDate = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.chk02Koucyo = new System.Windows.Forms.CheckBox();
            this.chk00HakkoNo = new System.Windows.Forms.CheckBox();
            this.chk01Hakko = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnEnd = new System.Windows.Forms.Button();
            this.btnKensaku = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.msk00HakkoDate = new System.Windows.Forms.MaskedTextBox();
            this.lblHakkoDate = new System.Windows.Forms.Label();
            this.txt08HakkoNo = new System.Windows.Forms.TextBox();
            this.lblHakkoNo = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txt03Class_To = new System.Windows.Forms.TextBox();
            this.txt02Class_Fr = new System.Windows.Forms.TextBox();
            this.lblClass = new System.Windows.Forms.Label();
            this.txt05Gakka = new System.Windows.Forms.TextBox();
            this.lblGakka = new System.Windows.Forms.Label();
            this.txt04Name = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txt01Kana = new System.Windows.Forms.TextBox();
            this.lblKana = new System.Windows.Forms.Label();
            this.txt00Code = new System.Windows.Forms.TextBox();
            this.lbl01Code = new System.Windows.Forms.Label();
            this.lblComment4 = new System.Windows.Forms.Label();
            this.lblComment2 = new System.Windows.Forms.Label();
            this.lblComment1 = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.rd_Kouki = new System.Windows.Forms.RadioButton();
            this.rd_Zenki = new System.Windows.Forms.RadioButton();
            this.gb_SotugyouKubun = new System.Windows.Forms.GroupBox();
            this.txt09SchoolName = new System.Windows.Forms.TextBox();
            this.lblSchoolName = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.numBusuu = new System.Windows.Forms.NumericUpDown();
            this.lblBusuu = new System.Windows.Forms.Label();
            this.txt07SotugyoYoteiWareki = new PrjStudent.ctl.TextBoxEx();
            this.txt06HakkoWareki = new PrjStudent.ctl.TextBoxEx();
            this.label10 = new System.Windows.Forms.Label();
            this.gb_SotugyouKubun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBusuu)).BeginInit();
            this.SuspendLayout();
            // 
            // msk01SotugyoYoteiDate
            // 
            this.msk01SotugyoYoteiDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.msk01SotugyoYoteiDate.Location = new System.Drawing.Point(243, 341);
            this.msk01SotugyoYoteiDate.Mask = "00/00/00";
            this.msk01SotugyoYoteiDate.Name = "msk01SotugyoYoteiDate";
            this.msk01SotugyoYoteiDate.Size = new System.Drawing.Size(79, 22);
            this.msk01SotugyoYoteiDate.TabIndex = 219;
            this.msk01SotugyoYoteiDate.Enter += new System.EventHandler(this.msk01SotugyoYoteiDate_Enter);
            this.msk01SotugyoYoteiDate.Validating += new System.ComponentModel.CancelEventHandler(this.msk01SotugyoYoteiDate_Validating);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Navy;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(114, 341);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 23);
            this.label5.TabIndex = 217;
            this.label5.Text = "卒業予定日";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Location = new System.Drawing.Point(99, 311);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(244, 15);
            this.label6.TabIndex = 237;
            this.label6.Text = "３．卒業予定日を入力してください。";
            // 
            // chk02Koucyo
            // 
            this.chk02Koucyo.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.chk02Koucyo.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chk02Koucyo.Location = new System.Drawing.Point(684, 366);
            this.chk02Koucyo.Name = "chk02Koucyo";
            this.chk02Koucyo.Size = new System.Drawing.Size(191, 24);
            this.chk02Koucyo.TabIndex = 225;
            this.chk02Koucyo.Text = "校長名を印刷する";
            this.chk02Koucyo.UseVisualStyleBackColor = false;
            // 
            // chk00HakkoNo
            // 
            this.chk00HakkoNo.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.chk00HakkoNo.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chk00HakkoNo.Location = new System.Drawing.Point(684, 289);
            this.chk00HakkoNo.Name = "chk00HakkoNo";
            this.chk00HakkoNo.Size = new System.Drawing.Size(191, 24);
            this.chk00HakkoNo.TabIndex = 223;
            this.chk00HakkoNo.Text = "発行番号を印刷する";
            this.chk00HakkoNo.UseVisualStyleBackColor = false;
            // 
            // chk01Hakko
            // 
            this.chk01Hakko.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.chk01Hakko.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chk01Hakko.Location = new System.Drawing.Point(684, 327);
            this.chk01Hakko.Name = "chk01Hakko";
            this.chk01Hakko.Size = new System.Drawing.Size(191, 24);
            this.chk01Hakko.TabIndex = 224;
            this.chk01Hakko.Text = "発行年月を印刷する";
            this.chk01Hakko.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.MistyRose;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(652, 250);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(250, 20);
            this.label3.TabIndex = 222;
            this.label3.Text = "※チェックを外すと印刷されません。";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnEnd
            // 
            this.btnEnd.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnEnd.Location = new System.Drawing.Point(779, 560);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(150, 35);
            this.btnEnd.TabIndex = 227;
            this.btnEnd.Text = "戻　る";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // btnKensaku
            // 
            this.btnKensaku.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnKensaku.Location = new System.Drawing.Point(594, 560);
            this.btnKensaku.Name = "btnKensaku";
            this.btnKensaku.Size = new System.Drawing.Size(150, 35);
            this.btnKensaku.TabIndex = 226;
            this.btnKensaku.Text = "検　索";
            this.btnKensaku.UseVisualStyleBackColor = true;
            this.btnKensaku.Click += new System.EventHandler(this.btnKensaku_Click);
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.CornflowerBlue;
            this.label21.Location = new System.Drawing.Point(597, 557);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(150, 35);
            this.label21.TabIndex = 234;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Salmon;
            this.label22.Location = new System.Drawing.Point(782, 557);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(150, 35);
            this.label22.TabIndex = 235;
            // 
            // msk00HakkoDate
            // 
            this.msk00HakkoDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.msk00HakkoDate.Location = new System.Drawing.Point(243, 267);
            this.msk00HakkoDate.Mask = "00/00/00";
            this.msk00HakkoDate.Name = "msk00HakkoDate";
            this.msk00HakkoDate.Size = new System.Drawing.Size(79, 22);
            this.msk00HakkoDate.TabIndex = 216;
            this.msk00HakkoDate.Enter += new System.EventHandler(this.msk00HakkoDate_Enter);
            this.msk00HakkoDate.Validating += new System.ComponentModel.CancelEventHandler(this.msk00HakkoDate_Validating);
            // 
            // lblHakkoDate
            // 
            this.lblHakkoDate.BackColor = System.Drawing.Color.Navy;
            this.lblHakkoDate.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHakkoDate.ForeColor = System.Drawing.Color.White;
            this.lblHakkoDate.Location = new System.Drawing.Point(114, 267);
            this.lblHakkoDate.Name = "lblHakkoDate";
            this.lblHakkoDate.Size = new System.Drawing.Size(100, 23);
            this.lblHakkoDate.TabIndex = 214;
            this.lblHakkoDate.Text = "発行日付";
            this.lblHakkoDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt08HakkoNo
            // 
            this.txt08HakkoNo.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt08HakkoNo.Location = new System.Drawing.Point(221, 419);
            this.txt08HakkoNo.Name = "txt08HakkoNo";
            this.txt08HakkoNo.Size = new System.Drawing.Size(132, 22);
            this.txt08HakkoNo.TabIndex = 221;
            // 
            // lblHakkoNo
            // 
            this.lblHakkoNo.BackColor = System.Drawing.Color.Navy;
            this.lblHakkoNo.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHakkoNo.ForeColor = System.Drawing.Color.White;
            this.lblHakkoNo.Location = new System.Drawing.Point(114, 419);
            this.lblHakkoNo.Name = "lblHakkoNo";
            this.lblHakkoNo.Size = new System.Drawing.Size(100, 23);
            this.lblHakkoNo.TabIndex = 220;
            this.lblHakkoNo.Text = "発行番号";
            this.lblHakkoNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(803, 151);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(25, 22);
            this.label9.TabIndex = 208;
            this.label9.Text = "～";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt03Class_To
            // 
            this.txt03Class_To.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt03Class_To.Location = new System.Drawing.Point(835, 151);
            this.txt03Class_To.Name = "txt03Class_To";
            this.txt03Class_To.Size = new System.Drawing.Size(40, 22);
            this.txt03Class_To.TabIndex = 209;
            // 
            // txt02Class_Fr
            // 
            this.txt02Class_Fr.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt02Class_Fr.Location = new System.Drawing.Point(756, 151);
            this.txt02Class_Fr.Name = "txt02Class_Fr";
            this.txt02Class_Fr.Size = new System.Drawing.Size(40, 22);
            this.txt02Class_Fr.TabIndex = 207;
            // 
            // lblClass
            // 
            this.lblClass.BackColor = System.Drawing.Color.Navy;
            this.lblClass.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblClass.ForeColor = System.Drawing.Color.White;
            this.lblClass.Location = new System.Drawing.Point(649, 151);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(100, 23);
            this.lblClass.TabIndex = 206;
            this.lblClass.Text = "クラス";
            this.lblClass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt05Gakka
            // 
            this.txt05Gakka.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt05Gakka.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt05Gakka.Location = new System.Drawing.Point(488, 190);
            this.txt05Gakka.Name = "txt05Gakka";
            this.txt05Gakka.Size = new System.Drawing.Size(132, 22);
            this.txt05Gakka.TabIndex = 213;
            // 
            // lblGakka
            // 
            this.lblGakka.BackColor = System.Drawing.Color.Navy;
            this.lblGakka.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblGakka.ForeColor = System.Drawing.Color.White;
            this.lblGakka.Location = new System.Drawing.Point(381, 190);
            this.lblGakka.Name = "lblGakka";
            this.lblGakka.Size = new System.Drawing.Size(100, 23);
            this.lblGakka.TabIndex = 212;
            this.lblGakka.Text = "学　　科";
            this.lblGakka.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt04Name
            // 
            this.txt04Name.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt04Name.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt04Name.Location = new System.Drawing.Point(221, 190);
            this.txt04Name.Name = "txt04Name";
            this.txt04Name.Size = new System.Drawing.Size(132, 22);
            this.txt04Name.TabIndex = 211;
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.Navy;
            this.lblName.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblName.ForeColor = System.Drawing.Color.White;
            this.lblName.Location = new System.Drawing.Point(114, 190);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(100, 23);
            this.lblName.TabIndex = 210;
            this.lblName.Text = "生徒氏名";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt01Kana
            // 
            this.txt01Kana.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt01Kana.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txt01Kana.Location = new System.Drawing.Point(488, 151);
            this.txt01Kana.Name = "txt01Kana";
            this.txt01Kana.Size = new System.Drawing.Size(132, 22);
            this.txt01Kana.TabIndex = 205;
            // 
            // lblKana
            // 
            this.lblKana.BackColor = System.Drawing.Color.Navy;
            this.lblKana.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKana.ForeColor = System.Drawing.Color.White;
            this.lblKana.Location = new System.Drawing.Point(381, 151);
            this.lblKana.Name = "lblKana";
            this.lblKana.Size = new System.Drawing.Size(100, 23);
            this.lblKana.TabIndex = 204;
            this.lblKana.Text = "ふりがな";
            this.lblKana.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt00Code
            // 
            this.txt00Code.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt00Code.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt00Code.Location = new System.Drawing.Point(221, 151);
            this.txt00Code.Name = "txt00Code";
            this.txt00Code.Size = new System.Drawing.Size(132, 22);
            this.txt00Code.TabIndex = 203;
            // 
            // lbl01Code
            // 
            this.lbl01Code.BackColor = System.Drawing.Color.Navy;
            this.lbl01Code.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl01Code.ForeColor = System.Drawing.Color.White;
            this.lbl01Code.Location = new System.Drawing.Point(114, 151);
            this.lbl01Code.Name = "lbl01Code";
            this.lbl01Code.Size = new System.Drawing.Size(100, 23);
            this.lbl01Code.TabIndex = 202;
            this.lbl01Code.Text = "生徒コード";
            this.lbl01Code.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblComment4
            // 
            this.lblComment4.AutoSize = true;
            this.lblComment4.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblComment4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblComment4.Location = new System.Drawing.Point(99, 237);
            this.lblComment4.Name = "lblComment4";
            this.lblComment4.Size = new System.Drawing.Size(324, 15);
            this.lblComment4.TabIndex = 233;
            this.lblComment4.Text = "２．卒業証明書の発行日付を入力してください。";
            // 
            // lblComment2
            // 
            this.lblComment2.AutoSize = true;
            this.lblComment2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblComment2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblComment2.Location = new System.Drawing.Point(99, 389);
            this.lblComment2.Name = "lblComment2";
            this.lblComment2.Size = new System.Drawing.Size(384, 15);
            this.lblComment2.TabIndex = 232;
            this.lblComment2.Text = "４．卒業証明書に印刷する発行番号を入力してください。";
            // 
            // lblComment1
            // 
            this.lblComment1.AutoSize = true;
            this.lblComment1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblComment1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblComment1.Location = new System.Drawing.Point(99, 86);
            this.lblComment1.Name = "lblComment1";
            this.lblComment1.Size = new System.Drawing.Size(497, 45);
            this.lblComment1.TabIndex = 231;
            this.lblComment1.Text = "１．下記の検索条件を入力してください。\r\n※生徒コードを入力する場合は、他の条件を入力する必要はありません。\r\n　 全てのデータを見る場合は、そのまま 【検索】 ボタンを押して下さい。";
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Navy;
            this.lblTitle.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(387, 23);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(220, 30);
            this.lblTitle.TabIndex = 228;
            this.lblTitle.Text = "条件入力";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(390, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(220, 30);
            this.label2.TabIndex = 230;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(393, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 30);
            this.label1.TabIndex = 229;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(54, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(887, 477);
            this.label4.TabIndex = 236;
            // 
            // rd_Kouki
            // 
            this.rd_Kouki.AutoSize = true;
            this.rd_Kouki.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rd_Kouki.Location = new System.Drawing.Point(137, 19);
            this.rd_Kouki.Name = "rd_Kouki";
            this.rd_Kouki.Size = new System.Drawing.Size(69, 20);
            this.rd_Kouki.TabIndex = 1;
            this.rd_Kouki.TabStop = true;
            this.rd_Kouki.Text = "後　期";
            this.rd_Kouki.UseVisualStyleBackColor = true;
            // 
            // rd_Zenki
            // 
            this.rd_Zenki.AutoSize = true;
            this.rd_Zenki.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rd_Zenki.Location = new System.Drawing.Point(34, 19);
            this.rd_Zenki.Name = "rd_Zenki";
            this.rd_Zenki.Size = new System.Drawing.Size(69, 20);
            this.rd_Zenki.TabIndex = 0;
            this.rd_Zenki.TabStop = true;
            this.rd_Zenki.Text = "前　期";
            this.rd_Zenki.UseVisualStyleBackColor = true;
            // 
            // gb_SotugyouKubun
            // 
            this.gb_SotugyouKubun.BackColor = System.Drawing.Color.LightGreen;
            this.gb_SotugyouKubun.Controls.Add(this.rd_Kouki);
            this.gb_SotugyouKubun.Controls.Add(this.rd_Zenki);
            this.gb_SotugyouKubun.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gb_SotugyouKubun.Location = new System.Drawing.Point(369, 314);
            this.gb_SotugyouKubun.Name = "gb_SotugyouKubun";
            this.gb_SotugyouKubun.Size = new System.Drawing.Size(241, 51);
            this.gb_SotugyouKubun.TabIndex = 238;
            this.gb_SotugyouKubun.TabStop = false;
            this.gb_SotugyouKubun.Text = "卒業区分";
            // 
            // txt09SchoolName
            // 
            this.txt09SchoolName.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt09SchoolName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt09SchoolName.Location = new System.Drawing.Point(270, 498);
            this.txt09SchoolName.Name = "txt09SchoolName";
            this.txt09SchoolName.Size = new System.Drawing.Size(400, 22);
            this.txt09SchoolName.TabIndex = 222;
            // 
            // lblSchoolName
            // 
            this.lblSchoolName.BackColor = System.Drawing.Color.Navy;
            this.lblSchoolName.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSchoolName.ForeColor = System.Drawing.Color.White;
            this.lblSchoolName.Location = new System.Drawing.Point(114, 498);
            this.lblSchoolName.Name = "lblSchoolName";
            this.lblSchoolName.Size = new System.Drawing.Size(152, 23);
            this.lblSchoolName.TabIndex = 241;
            this.lblSchoolName.Text = "英字学校名（本文用）";
            this.lblSchoolName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Location = new System.Drawing.Point(99, 468);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(416, 15);
            this.label7.TabIndex = 240;
            this.label7.Text = "５．卒業証明書の本文に印刷する学校名を入力してください。";
            // 
            // numBusuu
            // 
            this.numBusuu.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numBusuu.Location = new System.Drawing.Point(791, 406);
            this.numBusuu.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numBusuu.Name = "numBusuu";
            this.numBusuu.Size = new System.Drawing.Size(52, 22);
            this.numBusuu.TabIndex = 244;
            this.numBusuu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numBusuu.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numBusuu.ValueChanged += new System.EventHandler(this.numBusuu_ValueChanged);
            this.numBusuu.Leave += new System.EventHandler(this.numBusuu_Leave);
            // 
            // lblBusuu
            // 
            this.lblBusuu.BackColor = System.Drawing.Color.Navy;
            this.lblBusuu.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBusuu.ForeColor = System.Drawing.Color.White;
            this.lblBusuu.Location = new System.Drawing.Point(684, 406);
            this.lblBusuu.Name = "lblBusuu";
            this.lblBusuu.Size = new System.Drawing.Size(100, 23);
            this.lblBusuu.TabIndex = 243;
            this.lblBusuu.Text = "印刷部数";
            this.lblBusuu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt07SotugyoYoteiWareki
            // 
            this.txt07SotugyoYoteiWareki.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt07SotugyoYoteiWareki.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt07SotugyoYoteiWareki.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt07SotugyoYoteiWareki.Location = new System.Drawing.Point(221, 341);
            this.txt07SotugyoYoteiWareki.MaxLength = 1;
            this.txt07SotugyoYoteiWareki.Name = "txt07SotugyoYoteiWareki";
            this.txt07SotugyoYoteiWareki.Size = new System.Drawing.Size(18, 23);
            this.txt07SotugyoYoteiWareki.TabIndex = 218;
            this.txt07SotugyoYoteiWareki.Text = "H";
            this.txt07SotugyoYoteiWareki.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt07SotugyoYoteiWareki.Validated += new System.EventHandler(this.txt07SotugyoYoteiWareki_Validated);
            // 
            // txt06HakkoWareki
            // 
            this.txt06HakkoWareki.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt06HakkoWareki.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt06HakkoWareki.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt06HakkoWareki.Location = new System.Drawing.Point(221, 267);
            this.txt06HakkoWareki.MaxLength = 1;
            this.txt06HakkoWareki.Name = "txt06HakkoWareki";
            this.txt06HakkoWareki.Size = new System.Drawing.Size(18, 23);
            this.txt06HakkoWareki.TabIndex = 215;
            this.txt06HakkoWareki.Text = "H";
            this.txt06HakkoWareki.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt06HakkoWareki.Validated += new System.EventHandler(this.txt06HakkoWareki_Validated);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.MistyRose;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Location = new System.Drawing.Point(369, 409);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(238, 54);
            this.label10.TabIndex = 245;
            this.label10.Text = "※開始番号を入力してください。\r\n印刷部数を複数指定した場合は、\r\n個人毎に連番を印字します。";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormZ071EnglishPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 613);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.numBusuu);
            this.Controls.Add(this.lblBusuu);
            this.Controls.Add(this.txt09SchoolName);
            this.Controls.Add(this.lblSchoolName);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.gb_SotugyouKubun);
            this.Controls.Add(this.txt07SotugyoYoteiWareki);
            this.Controls.Add(this.msk01SotugyoYoteiDate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.chk02Koucyo);
            this.Controls.Add(this.chk00HakkoNo);
            this.Controls.Add(this.chk01Hakko);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.btnKensaku);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txt06HakkoWareki);
            this.Controls.Add(this.msk00HakkoDate);
            this.Controls.Add(this.lblHakkoDate);
            this.Controls.Add(this.txt08HakkoNo);
            this.Controls.Add(this.lblHakkoNo);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt03Class_To);
            this.Controls.Add(this.txt02Class_Fr);
            this.Controls.Add(this.lblClass);
            this.Controls.Add(this.txt05Gakka);
            this.Controls.Add(this.lblGakka);
            this.Controls.Add(this.txt04Name);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txt01Kana);
            this.Controls.Add(this.lblKana);
            this.Controls.Add(this.txt00Code);
            this.Controls.Add(this.lbl01Code);
            this.Controls.Add(this.lblComment4);
            this.Controls.Add(this.lblComment2);
            this.Controls.Add(this.lblComment1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormZ071EnglishPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "印刷条件入力画面（卒業証明書英字（個人別））";
            this.Load += new System.EventHandler(this.FormZ071EnglishPrint_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormZ071EnglishPrint_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormZ071EnglishPrint_KeyPress);
            this.gb_SotugyouKubun.ResumeLayout(false);
            this.gb_SotugyouKubun.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBusuu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
