/*
 * Helpers for preparing print data and print options. Blank cells in a table are turned into
 * DBNull. Class IDs in data rows are replaced with class names from the class alias table. The
 * graduation-term radio buttons are set from the enrolled students found in the student register.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;

using PrjStudent.DB;

namespace PrjStudent.Print.Sotugyo
{
  public static class ClsPrintGlobal
    {

        /// <summary>
        /// 空白をnullに
        /// </summary>
        /// <param name="datatable"></param>
        public static void PrintData_SpaceToNull(DataTable datatable)
        {
            foreach (DataRow dr in datatable.Rows)
            {
                for (int i = 0; i < datatable.Columns.Count; i++)
                {
                    // DBNull prints as an empty string, so cells that are already null stay
                    // DBNull, and whitespace-only text such as "  " becomes DBNull too.
                    if (string.IsNullOrWhiteSpace(dr[i].ToString()))
                    {
                        dr[i] = DBNull.Value;
                    }
                }
            }
        }

        /// <summary>
        /// data行変換
        /// </summary>
        /// <param name="dataTable"></param>
        public static void Class_Update(DataTable dataTable)
        {
            DataTable Class = ClsDB.SelectDB(DBName.Class別名, "Not Class Is Null");
            if (Class.Rows.Count == 0)
            {
                // With no alias rows, the table is left unchanged.
                return;
            }
            foreach (DataRow item in dataTable.Rows)
            {
                // Single quotes are doubled so the ID can sit inside the Select filter's quoted
                // literal, for example O'B becomes O''B.
                string classId = item["Class"].ToString().Replace("'", "''");
                if (Class.Select("ID = '" + classId + "'").Count() != 0)
                {
                    DataRow[] foundRows = Class.Select("ID = '" + classId + "'");
                    // The first matching alias row wins; rows with no match keep their original
                    // Class value.
                    item["Class"] = foundRows[0]["Class"];
                }
            }
        }

        /// <summary>
        /// 卒業区分ラジオボタン表示設定
        /// </summary>
        /// <param name="Zenki"> 前期radio</param>
        /// <param name="Kouki">後期radio</param>
        public static void SotugyouKubun_Set(RadioButton Zenki, RadioButton Kouki,bool Syousyo_Flag)
        {
            string strQUERY = "select * FROM SeitoDaicyo ";
            if (Syousyo_Flag)
            {
                // With Syousyo_Flag set, only students who have a positive certificate number are
                // counted.
                strQUERY += "where ZaigakuCD = '在学' and SyosyoNo <> '' and SyosyoNo > 0 and SotugyouKubunCD In(1,2)";
            }
            else
            {
                strQUERY += "where ZaigakuCD = '在学' and SotugyouKubunCD In(1,2)";
            }

            DataTable dt = ClsDB.SelectDB_SQL(DBName.生徒台帳, strQUERY);

            int Zenkikubun = dt.Select("SotugyouKubunCD = 1").Count();
            // The first term takes priority. For example, three students with code 1 and two with
            // code 2 give Zenki enabled and checked, and Kouki disabled.
            if (Zenkikubun == 0)
            {
                Zenki.Enabled = false;
                Zenki.Checked = false;
            }
            else
            {
                Zenki.Enabled = true;
                Zenki.Checked = true;
                Kouki.Enabled = false;
            }

            // Kouki is only set up when no first-term student exists. For example, zero students
            // with code 1 and two with code 2 give Kouki enabled and checked.
            if (Zenki.Checked == false)
            {
                int Kokikubun = dt.Select("SotugyouKubunCD = 2").Count();
                if (Kokikubun == 0)
                {
                    Kouki.Enabled = false;
                    Kouki.Checked = false;
                }
                else
                {
                    Kouki.Enabled = true;
                    Kouki.Checked = true;
                }
            }
        }
    }
}
