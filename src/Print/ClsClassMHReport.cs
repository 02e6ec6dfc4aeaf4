/*
 * Sets up the class name sheet, whose layout file is resolved under the start folder.
 * CreateGlobalScopeAdd adds Nendo as Nen, and adds Tannin and Fukutannin under their own names.
 */
using System.IO;
using System.Windows.Forms;


namespace PrjStudent.Print
{
    /// <summary>
    /// Class name sheet with the homeroom teachers, factory number 25.
    /// </summary>
    class ClsClassMHReport : IReport
    {

        public string _reportPathName { get; set; } = @"report\クラス名票.rrpt";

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
        /// Report must be assigned first, since every step writes into its GlobalScope.
        /// </summary>
        public void CreateGlobalScopeAdd(ClsPrintData printData)
        {
            Report.GlobalScope.Add("Nen", printData.Nendo);
            Report.GlobalScope.Add("Tannin", printData.Tannin);
            Report.GlobalScope.Add("Fukutannin", printData.Fukutannin);
        }
    }
}
