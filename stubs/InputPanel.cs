// Stand-in for the handheld's soft keyboard (Microsoft.WindowsCE.Forms.InputPanel), a part of the
// device that does not exist here: the keyboard is never shown, so it stays disabled and has no size.
using System;
using System.Drawing;

namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel
    {
        private bool enabled;

        public bool Enabled
        {
            get
            {
                return enabled;
            }
            set
            {
                if (enabled == value) return;
                enabled = value;
                if (EnabledChanged != null) EnabledChanged(this, EventArgs.Empty);
            }
        }

        public Rectangle Bounds
        {
            get
            {
                return Rectangle.Empty;
            }
        }

        public event EventHandler EnabledChanged;
    }
}
