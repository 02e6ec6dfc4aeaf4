/*
 * Supplies the layout path and the global values for one fixed .rrpt report; the caller assigns
 * Report, and then CreateGlobalScopeAdd binds the issue date and a category number into it.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PrjStudent.Print
{
    class ClsMiDaicyoReport : IReport
    {

        public string _reportPathName { get; set; } = @"report\身分証明書発行台帳.rrpt";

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
            // ParseExact throws unless HakkoYMD matches yyyy/MM/dd.
            Report.GlobalScope.Add("Hakkobi", DateTime.ParseExact(printData.HakkoYMD, "yyyy/MM/dd", null));
            Report.GlobalScope.Add("Kubun", printData.G_Kubun);
        }
    }
}
