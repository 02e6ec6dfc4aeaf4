/*
 * Sets up the list of student changes, whose layout file is resolved under the start folder.
 * CreateGlobalScopeAdd adds Nendo as Nen and G_Kubun as Kubun to the assigned Report.
 */
using System.IO;
using System.Windows.Forms;


namespace PrjStudent.Print
{
    /// <summary>
    /// List of student changes, factory number 26.
    /// </summary>
    class ClsIdoReport : IReport
    {

        public string _reportPathName { get; set; } = @"report\異動者名簿.rrpt";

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
            Report.GlobalScope.Add("Nen", printData.Nendo);
            // The key drops the G_ prefix that the property has.
            Report.GlobalScope.Add("Kubun", printData.G_Kubun);
        }
    }
}
