/*
 * Binds the same global values as ClsSotugyoS02Report except Sotugyoday: no DateTime graduation
 * date is bound, only the English text G_Sotugyoday. The layout path has no default and must be
 * set through _reportPathName.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PrjStudent.Print
{
    class ClsSotugyoSg03Report : IReport
    {

        /// <summary>
        /// Null until assigned, in which case GetReportPathName throws ArgumentNullException from
        /// Path.Combine.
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
            // When Prtkoucyo is false, G_daihyo is bound as null instead of being left out.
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
            // The en-US culture affects only the ToString call below; ParseExact on the next line
            // uses the current culture because its provider is null, so SotugyoYMD must still
            // match yyyy/MM/dd and is required here even though no DateTime of it is bound.
            System.Globalization.CultureInfo culinfo = new System.Globalization.CultureInfo("en-US");
            DateTime dt = DateTime.ParseExact(printData.SotugyoYMD, "yyyy/MM/dd", null);
            // For example, month 12 and day 1 format as December 1, with the four-digit year
            // following the comma without a space.
            Report.GlobalScope.Add("G_Sotugyoday", dt.ToString("MMMM d,yyyy", culinfo));

            Report.GlobalScope.Add("G_citizenship", printData.G_citizenship);
            Report.GlobalScope.Add("G_Tel", printData.G_Tel);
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
