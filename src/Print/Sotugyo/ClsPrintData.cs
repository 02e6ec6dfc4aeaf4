/*
 * Holds, as public fields, what one graduation certificate print needs: student details, issue and
 * graduation dates with their print flags, school details, copy count and remark lines. The
 * English print form fills it and passes it to the follow-up screen; every string starts empty and
 * every flag false.
 */
namespace PrjStudent.Print.Sotugyo
{
	/// <summary>
	/// 帳票印刷データ　卒業関連
	/// </summary>
	public class ClsPrintData
	{
		/// <summary>
		/// The English form fills these from one query row when there is a single match, and leaves
		/// them empty when there are several.
		/// </summary>
		public string StudentCD		=string.Empty;
		public string Gakunen		=string.Empty;
		public string Gakka			=string.Empty;
		public string Birthday		=string.Empty;
		public string Name			=string.Empty;
		public string G_gakka		=string.Empty;
		public string AlfaName		=string.Empty;
		public string KojinShoumeiSyubetu = string.Empty;

		
		// 卒業証明書
		public string HakkoYMD		=string.Empty;
		public string HakkoNo		=string.Empty;
		public string GengoDay		=string.Empty;
		public bool PrtHakkoYMD		=false;
		public bool PrtHakko		=false;
		public bool Prtkoucyo		=false;
		public string SotugyoYMD	=string.Empty;
		public string SotugoYH		=string.Empty;
		public string Katei			=string.Empty;

		// 前期卒業証明書
		public string e_GengoDay	=string.Empty;
		public string e_HakkoYMD	=string.Empty;
		public string e_SotugyoYMD	=string.Empty;
		public string e_Katei		=string.Empty;

		// 学校情報
		public string G_name		=string.Empty;		//設置者名前
		public string G_daihyo		=string.Empty;		//代表者名前
		public string G_schoolname	=string.Empty;		//学校名
		public string G_address		=string.Empty;		//学校住所
		public string G_Tel			=string.Empty;		//学校TEL
		public string G_headmasterName =string.Empty;	//校長名
		public string G_Postno		=string.Empty;		//郵便番号
		public string G_schoolname_hon = string.Empty;	//学校名（本文用）
		public string G_citizenship =string.Empty;		//国籍

		// 帳票発行履歴関連
		public long   ReportNo		=7;		//帳票No

		// 印刷部数
		public int Busuu = 0;

		//--------------------------------------------------------
		// 卒業証明書所定文書対応分
		//--------------------------------------------------------

		// 備考印刷フラグ
		public bool SotuSyoumei_BikouPrint		=false;       

		// 備考文編集領域
		public string SotuSyoumei_Bikou01			=string.Empty;
		public string SotuSyoumei_Bikou02			=string.Empty;
		public string SotuSyoumei_Bikou03			=string.Empty;
		public string SotuSyoumei_Bikou04			=string.Empty;
		public string SotuSyoumei_Bikou05			=string.Empty;
		public string SotuSyoumei_Bikou06			=string.Empty;
 	}
}
