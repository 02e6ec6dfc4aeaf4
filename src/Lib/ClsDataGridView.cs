/*
 * Applies shared settings to a list grid: no new-row line, no row resizing, no row headers, and a
 * 28-pixel row template.
 */
using System.Windows.Forms;

namespace PrjStudent.Lib
{
    /// <summary>
    /// 一覧画面のDataGridView共通設定
    /// </summary>
    public class ClsDataGridView
    {
        public void Initialize(DataGridView grid)
        {
            grid.AllowUserToAddRows = false;
            grid.AllowUserToResizeRows = false;
            grid.RowHeadersVisible = false;
            // Monoは行に収まらない文字を描かないので、11ptの日本語が収まる高さにする
            grid.RowTemplate.Height = 28;
        }
    }
}
