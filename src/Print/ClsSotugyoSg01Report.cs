/*
 * Fills a layout whose path has no default, so _reportPathName must be set before
 * GetReportPathName is called. It binds the conditional issue date, G_name, Katei, the conditional
 * G_daihyo and the six remark lines, and binds no graduation date.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PrjStudent.Print
{
    class ClsSotugyoSg01Report : IReport
    {

        /// <summary>
        /// Left null unless assigned, in which case Path.Combine throws ArgumentNullException.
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

            //印刷データを作る
            if (printData.PrtHakkoYMD)
            {
                Report.GlobalScope.Add("Today", DateTime.ParseExact(printData.HakkoYMD, "yyyy/MM/dd", null));
            }
            else
            {
                Report.GlobalScope.Add("Today", null);
            }
            Report.GlobalScope.Add("G_name", printData.G_name);
            Report.GlobalScope.Add("Katei", printData.Katei); //学科名
            // Prtkoucyo gates the G_daihyo text in the same way, binding null when it is false.
            if (printData.Prtkoucyo == true)
            {
                Report.GlobalScope.Add("G_daihyo", printData.G_daihyo);
            }
            else
            {
                Report.GlobalScope.Add("G_daihyo", null);
            }
            // The remark flag and lines are copied without any check, so null remark text reaches
            // the layout as null.
            Report.GlobalScope.Add("BikouPrintFlg", printData.SotuSyoumei_BikouPrint);
            Report.GlobalScope.Add("Bikou01", printData.SotuSyoumei_Bikou01);
            Report.GlobalScope.Add("Bikou02", printData.SotuSyoumei_Bikou02);
            Report.GlobalScope.Add("Bikou03", printData.SotuSyoumei_Bikou03);
            Report.GlobalScope.Add("Bikou04", printData.SotuSyoumei_Bikou04);
            Report.GlobalScope.Add("Bikou05", printData.SotuSyoumei_Bikou05);
            Report.GlobalScope.Add("Bikou06", printData.SotuSyoumei_Bikou06);
        }
    }
}
