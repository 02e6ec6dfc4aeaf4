/*
 * Parses with int.TryParse, so null, empty, "1.5" and out-of-range values all become 0.
 */
namespace QsJbaLibCs.SYS
{
    /// <summary>
    /// 値の変換
    /// </summary>
    public static class ClsValue
    {
        /// <summary>文字列を整数にする（数値でなければ0）</summary>
        public static int StrToInt(string str)
        {
            return int.TryParse(str, out int value) ? value : 0;
        }
    }
}
