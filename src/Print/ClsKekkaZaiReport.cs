using System.IO;
using System.Windows.Forms;


namespace PrjStudent.Print
{
    /// <summary>
    /// Search result list of enrolled students, factory number 41.
    /// </summary>
    class ClsKekkaZaiReport : IReport
    {

        public string _reportPathName { get; set; } = @"report\検索結果一覧（在校生）.rrpt";

        public string GetReportPathName()
        {
            return Path.Combine(Application.StartupPath, this._reportPathName);
        }

        public jp.co.systembase.report.Report Report { get; set; }

        public jp.co.systembase.report.Report GetReport()
        {
            return this.Report;
        }

        /// <summary>
        /// The list takes nothing but its rows.
        /// </summary>
        public void CreateGlobalScopeAdd(ClsPrintData printData)
        {
            // 行のみで印刷する
        }
    }
}
