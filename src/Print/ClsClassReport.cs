/*
 * Supplies the class list report: its design path under the startup folder, the engine Report a
 * caller builds and assigns, and the year as its only global value.
 */
using System.IO;
using System.Windows.Forms;


namespace PrjStudent.Print
{
    /// <summary>
    /// Class list, factory number 21.
    /// </summary>
    class ClsClassReport : IReport
    {

        public string _reportPathName { get; set; } = @"report\クラス名簿.rrpt";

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
        /// Report must be assigned before this call.
        /// </summary>
        public void CreateGlobalScopeAdd(ClsPrintData printData)
        {
            // Stored under Nen, so a design item named Nen that is not a row column prints this
            // value on every page.
            Report.GlobalScope.Add("Nen", printData.Nendo);
        }
    }
}
