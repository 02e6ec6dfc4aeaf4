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
        }
    }
}
