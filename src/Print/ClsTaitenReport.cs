/*
 * Binds a DateTime Nen from Nendo and a numeric Kubun from G_Kubun into a fixed .rrpt layout that
 * sits under the application's startup folder.
 */
using System.IO;
using System.Windows.Forms;


namespace PrjStudent.Print
{
    class ClsTaitenReport : IReport
    {

        public string _reportPathName { get; set; } = @"report\退学転出除籍者名簿（A4横）.rrpt";

        public string GetReportPathName()
        {
            return Path.Combine(Application.StartupPath, this._reportPathName);
        }

        public jp.co.systembase.report.Report Report { get; set; }

        public jp.co.systembase.report.Report GetReport() { return this.Report; }

        public void CreateGlobalScopeAdd(ClsPrintData printData)
        {
            // No text is parsed here, so these bindings cannot fail on format.
            Report.GlobalScope.Add("Nen", printData.Nendo);
            Report.GlobalScope.Add("Kubun", printData.G_Kubun);
        }
    }
}
