using System.Drawing;
using System.Windows.Forms;

namespace SmartControl
{
    /// <summary>
    /// Flat button that paints its BackColor with its Text centred in its ForeColor.
    /// </summary>
    public class SmartButton : Control
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }
    }
}
