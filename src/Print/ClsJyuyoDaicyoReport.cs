/*
 * Sets up the diploma award register, whose layout file is resolved under the start folder.
 * CreateGlobalScopeAdd adds SotugyoKaisu as Kaisu, the parsed SotugyoYMD as Sotugyoday, and
 * G_name.
 */
using System;
using System.IO;
using System.Windows.Forms;


namespace PrjStudent.Print
{
    /// <summary>
    /// Diploma award register, factory number 2431.
    /// </summary>
    class ClsJyuyoDaicyoReport : IReport
    {

        public string _reportPathName { get; set; } = @"report\卒業証書授与台帳.rrpt";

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
            // The key holds a DateTime rather than the original string. An empty or wrongly shaped
            // SotugyoYMD throws FormatException here, after Kaisu is added.
            Report.GlobalScope.Add("Sotugyoday", DateTime.ParseExact(printData.SotugyoYMD, "yyyy/MM/dd", null));
            Report.GlobalScope.Add("G_name", printData.G_name);
        }
    }
}
