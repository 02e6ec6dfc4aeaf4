/*
 * Binds the issue date, the graduation date and three text values from ClsPrintData into a fixed
 * .rrpt layout that sits under the application's startup folder.
 */
using System;
using System.IO;
using System.Windows.Forms;


namespace PrjStudent.Print
{
    class ClsMikomiS01Report : IReport
    {

        public string _reportPathName { get; set; } = @"report\卒業見込証明書.rrpt";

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
            // Both dates are parsed on every call, so HakkoYMD and SotugyoYMD must each be a
            // yyyy/MM/dd string; otherwise ParseExact throws before the text values are added.
            Report.GlobalScope.Add("Today", DateTime.ParseExact(printData.HakkoYMD, "yyyy/MM/dd", null));
            Report.GlobalScope.Add("Sotugyoday", DateTime.ParseExact(printData.SotugyoYMD, "yyyy/MM/dd", null));
            Report.GlobalScope.Add("G_name", printData.G_name);
            Report.GlobalScope.Add("Katei", printData.Katei);
            Report.GlobalScope.Add("G_daihyo", printData.G_daihyo);
        }
    }
}
