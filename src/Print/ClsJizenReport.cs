/*
 * Sets up the advance report of expected graduates, whose layout file is resolved under the start
 * folder. CreateGlobalScopeAdd adds Teisyutu, the parsed TeisyutuYMD as the date Teisyutubi,
 * G_name and G_daihyo.
 */
using System;
using System.IO;
using System.Windows.Forms;


namespace PrjStudent.Print
{
    /// <summary>
    /// Advance report of expected graduates, factory number 2411.
    /// </summary>
    class ClsJizenReport : IReport
    {

        public string _reportPathName { get; set; } = @"report\卒業予定者事前報告.rrpt";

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
        /// TeisyutuYMD must be a "yyyy/MM/dd" string.
        /// </summary>
        public void CreateGlobalScopeAdd(ClsPrintData printData)
        {
            Report.GlobalScope.Add("Teisyutu", printData.Teisyutu);
            // An empty or differently shaped value, such as one without leading zeros, makes
            // ParseExact throw FormatException after Teisyutu is added. The null provider selects
            // the current culture for the separator.
            Report.GlobalScope.Add("Teisyutubi", DateTime.ParseExact(printData.TeisyutuYMD, "yyyy/MM/dd", null));
            Report.GlobalScope.Add("G_name", printData.G_name);
            Report.GlobalScope.Add("G_daihyo", printData.G_daihyo);
        }
    }
}
