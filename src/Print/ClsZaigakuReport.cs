/*
 * Sets up the enrolment certificate, whose layout file is resolved under the start folder.
 * CreateGlobalScopeAdd always adds Today, G_name, Katei and G_daihyo from ClsPrintData. Today is
 * null when PrtHakkoYMD is off, and G_daihyo is null when Prtkoucyo is off.
 */
using System;
using System.IO;
using System.Windows.Forms;


namespace PrjStudent.Print
{
    /// <summary>
    /// Enrolment certificate, factory number 2.
    /// </summary>
    class ClsZaigakuReport : IReport
    {

        public string _reportPathName { get; set; } = @"report\在学証明書.rrpt";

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
        /// As on the graduation certificates, the date and the principal's name are null when their flags are off.
        /// </summary>
        public void CreateGlobalScopeAdd(ClsPrintData printData)
        {
            // HakkoYMD is parsed only when PrtHakkoYMD is on. With the flag off it may be empty,
            // and with it on it must be yyyy/MM/dd or ParseExact throws.
            if (printData.PrtHakkoYMD)
            {
                Report.GlobalScope.Add("Today", DateTime.ParseExact(printData.HakkoYMD, "yyyy/MM/dd", null));
            }
            else
            {
                // Adding the key with null means Today exists in the scope in both cases.
                Report.GlobalScope.Add("Today", null);
            }
            Report.GlobalScope.Add("G_name", printData.G_name);
            Report.GlobalScope.Add("Katei", printData.Katei);
            if (printData.Prtkoucyo)
            {
                Report.GlobalScope.Add("G_daihyo", printData.G_daihyo);
            }
            else
            {
                // Only the value is cleared here. G_name and Katei are added whatever the flags
                // are.
                Report.GlobalScope.Add("G_daihyo", null);
            }
        }
    }
}
