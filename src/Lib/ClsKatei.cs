/*
 * Translates the three course types into English wording.
 */
namespace PrjStudent.Lib
{
    /// <summary>
    /// 課程のクラス
    /// </summary>
    public static class ClsKatei
    {
        /// <summary>
        /// 課程の英語名（該当なしはそのまま）
        /// </summary>
        public static string KateiAlfaConv(string katei)
        {
            // The match is exact, so a name with surrounding spaces is returned unchanged.
            switch (katei)
            {
                case "全日制": return "Full-time Course";
                case "定時制": return "Part-time Course";
                case "通信制": return "Correspondence Course";
                default: return katei;
            }
        }
    }
}
