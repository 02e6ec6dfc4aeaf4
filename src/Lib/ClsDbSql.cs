/*
 * Quotes a value for SQL through ClsUtility.FncAddCortStr, so it's becomes 'it''s'.
 */
namespace PrjStudent.Lib
{
    /// <summary>
    /// SQL文の部品を作るクラス
    /// </summary>
    public class ClsDbSql
    {
        /// <summary>値を引用符付きのSQL文字列にする（'は''にする）</summary>
        public static string SqlEescape(string value)
        {
            return new ClsUtility().FncAddCortStr(value);
        }
    }
}
