/*
 * Maps a numeric report code to a new IReport object; each call returns a fresh instance, so
 * nothing is shared between calls, and the returned object still needs its Report assigned before
 * CreateGlobalScopeAdd can run.
 */
using System;


namespace PrjStudent.Print
{
    public class ClsReportFactory
    {
        /// <summary>
        /// The codes are not contiguous, and the order of the cases has no effect on matching, so
        /// 31 and 32 at the end match like any other case.
        /// </summary>
        public IReport CreateReportInstance(Int64 num)
        {
            switch (num)
            {
                case 1:
                    return new ClsTeikiReport();
                case 2:
                    return new ClsZaigakuReport();
                case 3:
                    return new ClsSotugyoS01Report();
                case 4:
                    return new ClsMikomiS01Report();
                case 5:
                    return new ClsMibunS01Report();
                case 6:
                    return new ClsGoukakuReport();
                case 7:
                    return new ClsSotugyoS02Report();
                case 21:
                    return new ClsClassReport();
                case 22:
                    return new ClsChikuReport();
                case 23:
                    return new ClsMiDaicyoReport();
                case 25:
                    return new ClsClassMHReport();
                case 26:
                    return new ClsIdoReport();
                case 27:
                    return new ClsTaitenReport();
                case 28:
                    return new ClsAtenaClReport();
                // Codes 29 and 33 both yield ClsAtenaKoReport, just as 2421 and 2422 both yield
                // ClsJyousyoReport; the constructors take no arguments, so the returned object
                // does not record which code created it.
                case 29:
                    return new ClsAtenaKoReport();
                case 33:
                    return new ClsAtenaKoReport();
                case 41:
                    return new ClsKekkaZaiReport();
                case 42:
                    return new ClsKekkaSotuReport();
                case 51:
                    return new ClsSotugyoSg03Report();
                case 52:
                    return new ClsSotugyoSg04Report();
                case 2411:
                    return new ClsJizenReport();
                case 2412:
                    return new ClsSgMeiboReport();
                case 2421:
                    return new ClsJyousyoReport();
                case 2422:
                    return new ClsJyousyoReport();
                case 2431:
                    return new ClsJyuyoDaicyoReport();
                case 2441:
                    return new ClsYomiageReport();
                case 2451:
                    return new ClsSotugyoMeiboReport();
                case 31:
                    return new ClsSotugyoSg01Report();
                case 32:
                    return new ClsSotugyoSg02Report();
                // Any unlisted code, including 0 and negative values, throws an ArgumentException
                // whose message does not name the code.
                default:
                    throw new ArgumentException();
            }

        }
    }
}
