/*
 * Makes Enter move to the next cell, as Tab does, when blnEnterRightMove is set.
 */
using System.Windows.Forms;

namespace PrjStudent.Ctl
{
    /// <summary>
    /// Enterキーで右のセルへ移動できるDataGridView
    /// </summary>
    public class DataGridViewEx : DataGridView
    {
        /// <summary>trueのときEnterキーで右のセルへ移動する</summary>
        public bool blnEnterRightMove { get; set; }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Masking with KeyCode also matches Shift+Enter. The full keyData is passed on, so
            // Shift+Enter moves left, just as Shift+Tab does.
            if (blnEnterRightMove && (keyData & Keys.KeyCode) == Keys.Enter)
            {
                return ProcessTabKey(keyData);
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (blnEnterRightMove && e.KeyCode == Keys.Enter)
            {
                return ProcessTabKey(e.KeyData);
            }
            return base.ProcessDataGridViewKey(e);
        }
    }
}
