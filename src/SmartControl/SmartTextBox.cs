using System.Windows.Forms;

namespace SmartControl
{
    /// <summary>
    /// Text box of the settings pages.
    /// </summary>
    public class SmartTextBox : TextBox
    {
    }
}
