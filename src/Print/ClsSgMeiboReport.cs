/*
 * Resolves a fixed .rrpt layout beneath the application's startup folder and binds three text
 * values from ClsPrintData into the report's global scope; no dates are parsed, so no input format
 * is required.
 */
using System.IO;
using System.Windows.Forms;


namespace PrjStudent.Print
{
    class ClsSgMeiboReport : IReport
    {

        public string _reportPathName { get; set; } = @"report\卒業名簿確認.rrpt";

        public string GetReportPathName()
        {
            return Path.Combine(Application.StartupPath, this._reportPathName);
        }

        public jp.co.systembase.report.Report Report { get; set; }

        public jp.co.systembase.report.Report GetReport()
        {
            return this.Report;
        }

        public void CreateGlobalScopeAdd(ClsPrintData printData)
        {
            Report.GlobalScope.Add("G_name", printData.G_name);
            Report.GlobalScope.Add("G_daihyo", printData.G_daihyo);
            Report.GlobalScope.Add("Katei", printData.Katei);
        }
    }
}
