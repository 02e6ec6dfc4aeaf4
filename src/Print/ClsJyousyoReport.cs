/*
 * Sets up the diploma layout, whose file is resolved under the start folder. CreateGlobalScopeAdd
 * adds SotugyoKaisu as Kaisu, the parsed SotugyoYMD as the date Sotugyoday, G_name, Katei and
 * G_daihyo.
 */
using System;
using System.IO;
using System.Windows.Forms;


namespace PrjStudent.Print
{
    /// <summary>
    /// Diploma, factory numbers 2421 and 2422.
    /// </summary>
    class ClsJyousyoReport : IReport
    {

        public string _reportPathName { get; set; } = @"report\卒業証書.rrpt";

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
        /// SotugyoYMD must be a "yyyy/MM/dd" string.
        /// </summary>
        public void CreateGlobalScopeAdd(ClsPrintData printData)
        {
            Report.GlobalScope.Add("Kaisu", printData.SotugyoKaisu);
            // If ParseExact throws FormatException on an empty or wrongly shaped date, Kaisu has
            // already been added and the later keys are not.
            Report.GlobalScope.Add("Sotugyoday", DateTime.ParseExact(printData.SotugyoYMD, "yyyy/MM/dd", null));
            Report.GlobalScope.Add("G_name", printData.G_name);
            Report.GlobalScope.Add("Katei", printData.Katei);
            Report.GlobalScope.Add("G_daihyo", printData.G_daihyo);
        }
    }
}
