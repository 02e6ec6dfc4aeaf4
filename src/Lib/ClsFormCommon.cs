/*
 * Fakes a drop shadow by adding a colored Label the size of the button to the form. The label is
 * offset 3 pixels right and 3 up, then sent to the back so the button covers most of it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PrjStudent.Lib
{
    /// <summary>
    /// 画面の共通処理クラス
    /// </summary>
    public static class ClsFormCommon
    {
        /// <summary>ボタンの右上にずらした色付きの影を置く</summary>
        public static void Make_Shadow(Form form, Button button, Color color)
        {
            Label shadow = new Label();
            shadow.BackColor = color;
            shadow.Size = button.Size;
            // The button's Left and Top are used as form coordinates, so the button must sit
            // directly on the form.
            shadow.Location = new Point(button.Left + 3, button.Top - 3);
            shadow.Anchor = button.Anchor;
            form.Controls.Add(shadow);
            shadow.SendToBack();
        }
    }
}
