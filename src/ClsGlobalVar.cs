/*
 * Holds the school settings and the student sort clause as static fields, so every screen and
 * report reads one shared copy. ClsKihonDB.GetDBSeitKihonData fills the Kanri values and
 * _sortSqlKey from the database. Until it runs, the strings stay empty rather than null and the
 * numbers stay zero.
 */
namespace PrjStudent
{
    /// <summary>
    /// 基本設定（Kanri・Narabikae・証明書文書）の共通変数
    /// </summary>
    public static class ClsGlobalVar
    {
        /// <summary>
        /// ClsKihonDB sets this to a clause that starts with a space and "order by", for example "
        /// order by Gakunen desc,Class", so it can be appended straight onto a query.
        /// </summary>
        public static string _sortSqlKey = "";
        public static string _course = "";
        public static string _schoolName = "";
        public static string _headmasterName = "";
        public static string _e_schoolName = "";
        public static string _e_address = "";
        public static string _e_headmasterName = "";
        public static string _tel = "";
        public static string _postNo = "";
        /// <summary>
        /// These four come from the Kanri row through Convert.ToInt32.
        /// </summary>
        public static int _sotuMonth_Zenki;
        public static int _sotuDay_Zenki;
        public static int _sotuMonth_Kouki;
        public static int _sotuDay_Kouki;
        public static long _sotuSyoumei_BikouPrintFlag;
        public static string _sotuSyoumei_Bikou01 = "";
        public static string _sotuSyoumei_Bikou02 = "";
        public static string _sotuSyoumei_Bikou03 = "";
        public static string _sotuSyoumei_Bikou04 = "";
        public static string _sotuSyoumei_Bikou05 = "";
        public static string _sotuSyoumei_Bikou06 = "";
        public static string _sotuSyoumei_e_Bikou01 = "";
        public static string _sotuSyoumei_e_Bikou02 = "";
        public static string _sotuSyoumei_e_Bikou03 = "";
        public static string _sotuSyoumei_e_Bikou04 = "";
        public static string _sotuSyoumei_e_Bikou05 = "";
        public static string _sotuSyoumei_e_Bikou06 = "";
        public static string _seirekiSotugyoYear = "";
        public static string _sotugyoKaisu = "";
        public static string _sotugyoYMD = "";
        public static int _sotugyouKubunCD;
    }
}
