/*
 * Sets up the personal address label layout, whose file is found under the application's start
 * folder. CreateGlobalScopeAdd copies G_SofuAddFlg and IsParentNamePrint from ClsPrintData into
 * the global scope as SofuAddFlg and ParentNamePrint. Report must be assigned before that call.
 */
using System.IO;
using System.Windows.Forms;


namespace PrjStudent.Print
{
    /// <summary>
    /// Address labels for chosen students, factory numbers 29 and 33.
    /// </summary>
    class ClsAtenaKoReport : IReport
    {

        /// <summary>
        /// This path is relative and is resolved against Application.StartupPath.
        /// </summary>
        public string _reportPathName { get; set; } = @"report\宛名ラベル（個人）.rrpt";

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
            Report.GlobalScope.Add("SofuAddFlg", printData.G_SofuAddFlg);
            Report.GlobalScope.Add("ParentNamePrint", printData.IsParentNamePrint);
        }
    }
}
