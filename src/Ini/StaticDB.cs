namespace PrjStudent.Ini
{
    /// <summary>
    /// データベースの場所（起動時に設定）
    /// </summary>
    public static class StaticDB
    {
        /// <summary>生徒台帳のデータベースファイル</summary>
        public static string DBPathName;
        /// <summary>共有卒業台帳のデータベースファイル（無ければnull）</summary>
        public static string DBSotugyouPathName;
    }
}
