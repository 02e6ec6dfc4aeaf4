/*
 * Reads one row of the graduation-certificate text master by its ID and copies the remark print
 * flag and six remark lines into ClsGlobalVar. ID "1" fills the Japanese fields and any other ID
 * fills the English ones. When no row matches, every global is left as it was.
 * Program.OpenSg034Check calls it with "1" before it builds print data from those globals.
 */
using System.Data;
using System.Linq;
using PrjStudent.MasterToroku;

namespace PrjStudent.Print.Sotugyo
{
    /// <summary>
    /// 卒業証明書文書マスタの印刷項目を共通変数に読込むクラス
    /// </summary>
    public class ClsSotuSyoumeiBunshoDB
    {
        /// <summary>
        /// IDの行（"1":日本語、"2":英語）を読込む
        /// </summary>
        public void GetDBBunshoData(string id)
        {
            ClsSotuSyoumeiBunMasDB cMas = new ClsSotuSyoumeiBunMasDB();
            cMas.SotugyoSyoumeiBunshoChk();
            // IDs are compared as text, so a stored number 1 matches "1".
            DataRow r = cMas.SelectDB().AsEnumerable().FirstOrDefault(x => x["ID"].ToString() == id);
            if (r == null) return;
            // The cast needs the flag stored as an integer; a DBNull or text value throws
            // InvalidCastException.
            ClsGlobalVar._sotuSyoumei_BikouPrintFlag = (long)r["BikouPrintFlag"];
            // "2", and also any other ID except "1", fills the e_ fields.
            if (id == "1")
            {
                ClsGlobalVar._sotuSyoumei_Bikou01 = r["Bikou01"].ToString();
                ClsGlobalVar._sotuSyoumei_Bikou02 = r["Bikou02"].ToString();
                ClsGlobalVar._sotuSyoumei_Bikou03 = r["Bikou03"].ToString();
                ClsGlobalVar._sotuSyoumei_Bikou04 = r["Bikou04"].ToString();
                ClsGlobalVar._sotuSyoumei_Bikou05 = r["Bikou05"].ToString();
                ClsGlobalVar._sotuSyoumei_Bikou06 = r["Bikou06"].ToString();
            }
            else
            {
                ClsGlobalVar._sotuSyoumei_e_Bikou01 = r["Bikou01"].ToString();
                ClsGlobalVar._sotuSyoumei_e_Bikou02 = r["Bikou02"].ToString();
                ClsGlobalVar._sotuSyoumei_e_Bikou03 = r["Bikou03"].ToString();
                ClsGlobalVar._sotuSyoumei_e_Bikou04 = r["Bikou04"].ToString();
                ClsGlobalVar._sotuSyoumei_e_Bikou05 = r["Bikou05"].ToString();
                ClsGlobalVar._sotuSyoumei_e_Bikou06 = r["Bikou06"].ToString();
            }
        }
    }
}
