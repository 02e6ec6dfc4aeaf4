/*
 * Builds SQL WHERE text: the instance DbSetuzokusi accumulates conditions, putting where before
 * the first and and before each later one, until Clear resets it; the static overload returns just
 * the connector for a flag the caller holds.
 */
using jp.co.systembase.report;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Text;

namespace PrjStudent.Print
{
    public class ClsPrintUtility
    {
        private StringBuilder where = new StringBuilder();


        /// <summary>
        /// value is appended as given, so calls with a=1 and then b=2 give " where a=1 and b=2".
        /// </summary>
        public void DbSetuzokusi(string value)
        {
            if (where.Length == 0)
            {
                where.Append(" where " + value);
            }
            else
            {
                where.Append(" and " + value);
            }
        }

        public string GetWhere()
        {
            return where.ToString();
        }

        public void Clear()
        {
            where.Clear();
        }


        public static string DbSetuzokusi(int DbChkFlg)
        {
            string strWk;

            if (DbChkFlg == 0)
            {
                strWk = " where ";
                DbChkFlg = 1;
            }
            else
            {
                strWk = " and ";
            }

            return strWk;
        }
    }
}
