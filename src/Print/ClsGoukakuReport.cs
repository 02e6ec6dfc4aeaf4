using System;
using System.IO;
using System.Windows.Forms;


namespace PrjStudent.Print
{
    /// <summary>
    /// Admission certificate, factory number 6. Nendo is the entry year the check screen sets.
    /// </summary>
    class ClsGoukakuReport : IReport
    {

        public string _reportPathName { get; set; } = @"report\合格証明書.rrpt";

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
        /// The date and the principal's name are null when their flags are off.
        /// </summary>
        public void CreateGlobalScopeAdd(ClsPrintData printData)
        {
            Report.GlobalScope.Add("Nen", printData.Nendo);
            if (printData.PrtHakkoYMD)
            {
                Report.GlobalScope.Add("Today", DateTime.ParseExact(printData.HakkoYMD, "yyyy/MM/dd", null));
            }
            else
            {
                Report.GlobalScope.Add("Today", null);
            }
            Report.GlobalScope.Add("G_name", printData.G_name);
            if (printData.Prtkoucyo)
            {
                Report.GlobalScope.Add("G_daihyo", printData.G_daihyo);
            }
            else
            {
                Report.GlobalScope.Add("G_daihyo", null);
            }
        }
    }
}
