/*
 * Sets up the list of names read out at the ceremony, whose layout file is resolved under the
 * start folder. CreateGlobalScopeAdd passes only SotugyoKaisu, as Kaisu, to the assigned Report.
 */
using System.IO;
using System.Windows.Forms;


namespace PrjStudent.Print
{
    /// <summary>
    /// Names read out at the ceremony, factory number 2441.
    /// </summary>
    class ClsYomiageReport : IReport
    {

        public string _reportPathName { get; set; } = @"report\卒業証書授与読上げ名簿.rrpt";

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
            Report.GlobalScope.Add("Kaisu", printData.SotugyoKaisu);
        }
    }
}
