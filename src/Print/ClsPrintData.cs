/*
 * Holds settable values with no logic, which the report classes read in CreateGlobalScopeAdd; each
 * report copies only the subset its layout needs.
 */
using System;


namespace PrjStudent.Print
{
    public class ClsPrintData
    {
        public string StudentCD { get; set; }

        public string Gakka { get; set; }

        public string Gakunen { get; set; }

        public string Name { get; set; }

        public string AlfaName { get; set; }

        public string Birthday { get; set; }

        public string Kumi { get; set; }

        public string Katei { get; set; }

        public string e_Katei { get; set; }

        /// <summary>
        /// Bound as Nen by ClsSotugyoMeiboReport and ClsTaitenReport as a full DateTime value.
        /// </summary>
        public DateTime Nendo { get; set; }

        public Int64 Ninzu { get; set; }

        public string Tannin { get; set; }

        public string Fukutannin { get; set; }

        public string ChikuName { get; set; }

        public Int64 ReportNo { get; set; }

        public Int64 ReportSubNo { get; set; }

        public string HakkoNo { get; set; }

        /// <summary>
        /// SiyoYMD, HakkoYMD and SotugyoYMD are date text parsed with the exact pattern yyyy/MM/dd,
        /// where the slash means the current culture's date separator because the reports pass a
        /// null format provider.
        /// </summary>
        public string SiyoYMD { get; set; }

        public string HakkoYMD { get; set; }

        /// <summary>
        /// PrtHakko, PrtSiyo, PrtHakkoYMD and Prtkoucyo decide whether a report binds the matching
        /// value or null; ClsTeikiReport reads PrtHakko and PrtSiyo, and ClsSotugyoS01Report,
        /// ClsSotugyoS02Report, ClsSotugyoSg01Report and ClsSotugyoSg03Report read PrtHakkoYMD and
        /// Prtkoucyo.
        /// </summary>
        public bool PrtHakko { get; set; }

        public bool PrtSiyo { get; set; }

        public bool PrtHakkoYMD { get; set; }

        public bool Prtkoucyo { get; set; }

        public Int64 Busuu { get; set; }

        public string GengoDay { get; set; }

        public string SotugyoYMD { get; set; }

        public string e_SotugyoYMD { get; set; }

        public string TeisyutuYMD { get; set; }

        public string Teisyutu { get; set; }

        public string SotugyoKaisu { get; set; }

        public bool PrnGakunenTsu { get; set; }

        public bool GakunenKanri { get; set; }

        public bool ClassSepa { get; set; }

        public string G_name { get; set; }

        public string G_jyuusyo { get; set; }

        public string G_daihyo { get; set; }

        public string G_Tel { get; set; }

        /// <summary>
        /// Bound as BarCD by ClsMibunS01Report; as an Int64 it cannot keep leading zeros.
        /// </summary>
        public Int64 G_BarCD { get; set; }

        public string G_Postno { get; set; }

        public string G_schoolname_hon { get; set; }
        public string G_schoolname { get; set; }

        public string G_address { get; set; }

        public string G_headmasterName { get; set; }

        public string G_course { get; set; }

        public string G_gakka { get; set; }

        public string G_citizenship { get; set; }

        /// <summary>
        /// Bound under the key Kubun by ClsMiDaicyoReport, ClsMibunS01Report and ClsTaitenReport.
        /// </summary>
        public Int64 G_Kubun { get; set; }

        public Int64 G_Print { get; set; }

        public bool G_SofuAddFlg { get; set; }

        public string G_Sotugyokou { get; set; }

        public Int64 DbChkFlg { get; set; }

        /// <summary>
        /// Defaults to 0 and is passed to the layout as AddPrint by ClsMibunS01Report.
        /// </summary>
        public int IsAddressPrint { get; set; } = 0;
        public int IsParentNamePrint { get; set; } = 0;
        /// <summary>
        /// Bound as BikouPrintFlg, with Bikou01 to Bikou06 taken from the six text properties
        /// below, by ClsSotugyoS01Report, ClsSotugyoS02Report, ClsSotugyoSg01Report and
        /// ClsSotugyoSg03Report.
        /// </summary>
        public long SotuSyoumei_BikouPrint { get; set; }
        public string SotuSyoumei_Bikou01 { get; set; }
        public string SotuSyoumei_Bikou02 { get; set; }
        public string SotuSyoumei_Bikou03 { get; set; }
        public string SotuSyoumei_Bikou04 { get; set; }
        public string SotuSyoumei_Bikou05 { get; set; }
        public string SotuSyoumei_Bikou06 { get; set; }
    }
}
