using System.Windows.Forms;

namespace PrjStudent.ctl
{
    /// <summary>
    /// 元号の略称を入力するテキストボックス
    /// </summary>
    public class TextBoxEx : TextBox
    {
    }
}
