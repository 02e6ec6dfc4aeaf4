/*
 * Pairs a fixed .rrpt layout under the application's startup folder with a single global value,
 * G_name, read from ClsPrintData; no date parsing or flags are involved.
 */
using System.IO;
using System.Windows.Forms;


namespace PrjStudent.Print
{
    class ClsSotugyoSg02Report : IReport
    {

        public string _reportPathName { get; set; } = @"report\卒業生名簿.rrpt";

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
        }
    }
}
