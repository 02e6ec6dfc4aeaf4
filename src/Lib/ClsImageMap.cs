/*
 * Builds a report image map that puts one seal Bitmap on every data row. The keys are row indexes,
 * so a 3-row table gets keys 0, 1 and 2, all pointing at the same image.
 */
using System.Data;
using System.Drawing;
using System.IO;
using jp.co.systembase.report.renderer;
using PrjStudent.Ini;

namespace PrjStudent.Lib
{
    /// <summary>
    /// 帳票の画像マップ
    /// </summary>
    public class ClsImageMap
    {
        /// <summary>
        /// 校印画像（データベースと同じフォルダの Pic\Kouin.jpg）を全行の行番号に割り当てる（画像なしは空）
        /// </summary>
        public ImageMap GetKouinImageMap(DataTable pTable)
        {
            ImageMap imgM = new ImageMap();
            // The path is built from the database folder, so StaticDB.DBPathName must be set
            // before this runs.
            string kouinFile = Path.Combine(Path.GetDirectoryName(StaticDB.DBPathName), "Pic", "Kouin.jpg");
            if (!File.Exists(kouinFile)) { return imgM; }
            Bitmap kouin = new Bitmap(kouinFile);
            for (int i = 0; i < pTable.Rows.Count; i++)
            {
                imgM.Add(i, kouin);
            }
            return imgM;
        }
    }
}
