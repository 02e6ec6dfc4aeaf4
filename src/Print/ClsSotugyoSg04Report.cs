/*
 * Fills a report's global scope from a ClsPrintData instance, so the report's expressions can read
 * the issue date, school name, course, representative and remark lines. The Report property must
 * be set before CreateGlobalScopeAdd is called. GetReportPathName resolves the stored relative
 * path against the application's startup folder.
 */
using System;
using System.Windows.Forms;
using System.IO;

using jp.co.systembase.report;
using jp.co.systembase.report.component;
using jp.co.systembase.report.data;

using PrjStudent.DB;

namespace PrjStudent.Print
{
    class ClsSotugyoSg04Report : IReport
    {
        private string reportPathName;

        public string _reportPathName
        {
            get { return reportPathName; }
            set { reportPathName = value; }
        }

        /// <summary>
        /// A rooted _reportPathName is returned as it is, because Path.Combine drops the startup
        /// folder in that case.
        /// </summary>
        public string GetReportPathName()
        {
            return Path.Combine(Application.StartupPath, _reportPathName);
        }

        private Report report;
        public Report Report
        {
            get { return report; }
            set { report = value; }
        }

        public Report GetReport()
        {
            return this.Report;
        }

        public void CreateGlobalScopeAdd(ClsPrintData printData)
        {
            //発行年月日
            if (printData.PrtHakkoYMD)
            {
                // HakkoYMD must match "yyyy/MM/dd" exactly, with four-digit year and two-digit
                // month and day; any other shape makes ParseExact throw FormatException.
                this.Report.GlobalScope.Add("Today", DateTime.ParseExact(printData.HakkoYMD, "yyyy/MM/dd", null));
            }
            else
            {
                // The key is still added, with a null value, when the date is not to be printed.
                this.Report.GlobalScope.Add("Today", null);
            }

            //学校名
            this.Report.GlobalScope.Add("G_name", printData.G_name);

            //学校課程
            this.Report.GlobalScope.Add("Katei", printData.Katei);

            //学校代表
            if (printData.Prtkoucyo)
            {
                this.Report.GlobalScope.Add("G_daihyo", printData.G_daihyo);
            }
            else
            {
                // The representative name is only passed when Prtkoucyo is set; otherwise the key
                // holds null.
                this.Report.GlobalScope.Add("G_daihyo", null);
            }

            //備考
            this.Report.GlobalScope.Add("BikouPrintFlg", printData.SotuSyoumei_BikouPrint);
            this.Report.GlobalScope.Add("Bikou01", printData.SotuSyoumei_Bikou01);
            this.Report.GlobalScope.Add("Bikou02", printData.SotuSyoumei_Bikou02);
            this.Report.GlobalScope.Add("Bikou03", printData.SotuSyoumei_Bikou03);
            this.Report.GlobalScope.Add("Bikou04", printData.SotuSyoumei_Bikou04);
            this.Report.GlobalScope.Add("Bikou05", printData.SotuSyoumei_Bikou05);
            this.Report.GlobalScope.Add("Bikou06", printData.SotuSyoumei_Bikou06);

        }

    }
}
