/*
 * Fills a fixed .rrpt layout with the same date, name and remark values as ClsSotugyoS01Report,
 * plus further G_ text fields and a second form of the graduation date written as English text.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Globalization;

namespace PrjStudent.Print
{
    class ClsSotugyoS02Report : IReport
    {

        public string _reportPathName { get; set; } = @"report\卒業証明書（英語）.rrpt";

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
                // Parsed only when PrtHakkoYMD is set; with the flag off, Today is bound as null
                // and HakkoYMD is ignored.
                Report.GlobalScope.Add("Today", DateTime.ParseExact(printData.HakkoYMD, "yyyy/MM/dd", null));
            }
            else
            {
                Report.GlobalScope.Add("Today", null);
            }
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
            Report.GlobalScope.Add("G_schoolname_hon", printData.G_schoolname_hon);
            Report.GlobalScope.Add("G_schoolname", printData.G_schoolname);
            Report.GlobalScope.Add("G_address", printData.G_address);
            Report.GlobalScope.Add("G_headmasterName", printData.G_headmasterName);
            Report.GlobalScope.Add("G_course", printData.G_course);
            // en-US is applied only to the formatting step, so month names come out in English
            // whatever the machine culture is; the parse on the next line still uses the current
            // culture.
            CultureInfo culinfo = new CultureInfo("en-US");
            DateTime dt = DateTime.ParseExact(printData.SotugyoYMD, "yyyy/MM/dd", null);
            // MMMM gives the full month name and d gives the day without a leading zero, with no
            // space after the comma: month 3, day 5 yields March 5, followed directly by the
            // four-digit year.
            Report.GlobalScope.Add("G_Sotugyoday", dt.ToString("MMMM d,yyyy",culinfo));

            Report.GlobalScope.Add("G_citizenship", printData.G_citizenship);
            Report.GlobalScope.Add("G_Tel", printData.G_Tel);
            // The key is lowercase G_postno although the property is G_Postno.
            Report.GlobalScope.Add("G_postno", printData.G_Postno);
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
