/*
 * Holds sort-order settings. ClsSortB parses a "field,direction" string and shows it as a ListView
 * row. ClsSortBList builds a default list of four such entries, and ClsSortLIst fills a list with
 * three fixed strings.
 */
namespace PrjStudent.SeiretuJyoken
{
    /// <summary>
    /// 表示の順番フィールドクラス
    /// </summary>
    public class ClsSortB
    {
        public string strData = "";

        public int UpDown = 0;

        private string[] strSort = { "昇順", "降順" };

        /// <summary>
        /// スプリット
        /// </summary>
        /// <param name="str"></param>
        public void Set(
            string str
            )
        {      
            // The string must contain a comma; for example "学年,0" gives strData "学年" and UpDown 0.
            string[] c =
                str.Split(',');
            this.strData = c[0];
            this.UpDown =
                QsJbaLibCs.SYS.ClsValue.StrToInt(c[1]);
        }

        /// <summary>
        /// ビューのインターフェース
        /// </summary>
        /// <returns></returns>
        public System.Windows.Forms.ListViewItem GetListViewItem()
        {
            // UpDown indexes strSort, so only 0 (昇順) or 1 (降順) works here; the third column is
            // left null.
            string[] s =
            {
                strData,
                this.strSort[this.UpDown],
                null
            };
            return new System.Windows.Forms.ListViewItem(s);
        }
    }

    public class ClsSortBList : System.Collections.ArrayList
    {

        public void Init()
        {
            // Clearing first means repeated Init calls reset the list instead of appending
            // duplicates.
            this.Clear();
            this.Set( "学年,0");
            this.Set("学科,0");
            this.Set("クラス,0");
            this.Set("出席番号,0");
        }

        public void Set(
            string str
            )
        {
            ClsSortB B = new ClsSortB();
            B.Set(str);
            this.Add(B);
        }
    }

    public class ClsSortLIst : System.Collections.ArrayList
    {
        public void Init()
        {
            this.Clear();
            this.Add("普通");
            this.Add("ライフデザイン");
            this.Add("情報制御システム");
        }
    }
}
