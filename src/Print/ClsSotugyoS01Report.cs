/*
 * Fills the global scope of a fixed .rrpt layout from ClsPrintData. The issue date and the
 * G_daihyo text are bound only when their print flags are set; otherwise the key is still added
 * with null, so the layout sees it in both cases. The six remark lines and their print flag are
 * passed through unchanged.
 */
using System;
using System.IO;
using System.Windows.Forms;


namespace PrjStudent.Print
{
    class ClsSotugyoS01Report : IReport
    {

        public string _reportPathName { get; set; } = @"report\卒業証明書.rrpt";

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
            // SotugyoYMD is parsed no matter which flags are set and must match yyyy/MM/dd.
            Report.GlobalScope.Add("Sotugyoday", DateTime.ParseExact(printData.SotugyoYMD, "yyyy/MM/dd", null));
            Report.GlobalScope.Add("G_name", printData.G_name);
            Report.GlobalScope.Add("Katei", printData.Katei); //学科名
            if (printData.Prtkoucyo == true)
            {
                Report.GlobalScope.Add("G_daihyo", printData.G_daihyo);
            }
            else
            {
                Report.GlobalScope.Add("G_daihyo", null);
            }
            // BikouPrintFlg is passed as a long, not a bool, and the layout decides how to read
            // it.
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
