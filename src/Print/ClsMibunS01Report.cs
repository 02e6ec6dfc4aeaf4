/*
 * Implements IReport for a report whose layout path has no default and must be set through
 * _reportPathName before GetReportPathName is used; CreateGlobalScopeAdd copies nine values from
 * ClsPrintData into the global scope of the assigned Report.
 */
using System;
using System.IO;
using System.Windows.Forms;


namespace PrjStudent.Print
{
    class ClsMibunS01Report : IReport
    {

        /// <summary>
        /// With no initializer this stays null until assigned, and Path.Combine then throws
        /// ArgumentNullException.
        /// </summary>
        public string _reportPathName { get; set; }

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
            Report.GlobalScope.Add("G_name", printData.G_name);
            Report.GlobalScope.Add("G_jyuusyo", printData.G_jyuusyo);
            Report.GlobalScope.Add("G_daihyo", printData.G_daihyo);
            // The global key is G_tel while the source property is G_Tel, so the layout has to
            // refer to the lowercase key.
            Report.GlobalScope.Add("G_tel", printData.G_Tel);
            Report.GlobalScope.Add("Katei", printData.Katei);
            Report.GlobalScope.Add("BarCD", printData.G_BarCD);
            Report.GlobalScope.Add("Kubun", printData.G_Kubun);
            Report.GlobalScope.Add("Hakkobi", DateTime.ParseExact(printData.HakkoYMD, "yyyy/MM/dd", null));
            // AddPrint receives the int IsAddressPrint, which defaults to 0, not a bool.
            Report.GlobalScope.Add("AddPrint", printData.IsAddressPrint);
        }

    }
}
