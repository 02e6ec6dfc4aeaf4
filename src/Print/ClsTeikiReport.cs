/*
 * Binds an optional issue number and two optional dates, each added as null when it is not to be
 * printed, plus three G_ text values, into a fixed .rrpt layout under the application's startup
 * folder.
 */
using System;
using System.IO;
using System.Windows.Forms;


namespace PrjStudent.Print
{
    public class ClsTeikiReport : IReport
    {

        public string _reportPathName { get; set; } = @"report\定期券購入申込書.rrpt";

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
            // HakkoNo must not be null, because Trim is called on it; a whitespace-only value
            // counts as empty and binds null, while any other value is bound untrimmed.
            if (printData.HakkoNo.Trim() != "")
            {
                Report.GlobalScope.Add("HakkoNo", printData.HakkoNo);
            }
            else
            {
                Report.GlobalScope.Add("HakkoNo", null);
            }
            // PrtSiyo and PrtHakko are checked separately, so either date may print without the
            // other, and each string is parsed only when its flag is set.
            if (printData.PrtSiyo)
            {
                Report.GlobalScope.Add("Date", DateTime.ParseExact(printData.SiyoYMD, "yyyy/MM/dd", null));
            }
            else
            {
                Report.GlobalScope.Add("Date", null);
            }
            if (printData.PrtHakko)
            {
                Report.GlobalScope.Add("Today", DateTime.ParseExact(printData.HakkoYMD, "yyyy/MM/dd", null));
            }
            else
            {
                Report.GlobalScope.Add("Today", null);
            }
            Report.GlobalScope.Add("G_name", printData.G_name);
            Report.GlobalScope.Add("G_jyuusyo", printData.G_jyuusyo);
            Report.GlobalScope.Add("G_daihyo", printData.G_daihyo);

        }
    }

}
