/*
 * Pairs a fixed .rrpt layout under the startup folder with a single global value, Nen, taken from
 * ClsPrintData.Nendo.
 */
using System.IO;
using System.Windows.Forms;


namespace PrjStudent.Print
{
    class ClsSotugyoMeiboReport : IReport
    {

        public string _reportPathName { get; set; } = @"report\卒業生名簿一覧.rrpt";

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
            // Nendo is a DateTime, so the layout receives a full date and has to format out the
            // part it shows.
            Report.GlobalScope.Add("Nen", printData.Nendo);
        }
    }
}
