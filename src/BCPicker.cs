/*
 * A color picker dialog: the user picks a color from a palette area, a slider strip, a greyscale
 * strip, a screen capture, or by typing or stepping red, green and blue values. Each pick goes
 * through SetColor, which writes the color into the BCSettings entry chosen by the what code. It
 * also sets m_behindColor and calls Refresh, so Picker_Paint redraws the palette around the new
 * color. The constructor loads the embedded BCAlpha.png as an imaging image and copies the
 * top-left corner of the screen into pictureBoxTopCopy. Painting, resizing and slider picks do
 * nothing until SetInitialized has been called.
 */
namespace BattConfig
{
    using System;
    using System.Windows.Forms;
    using System.Diagnostics;
    using System.Drawing;
    using System.Reflection;
    using System.Runtime.InteropServices;

    public partial class BCPicker : Form
    {
        /// <summary>
        /// Maps straight onto the form's Text, so it sets the dialog title.
        /// </summary>
        public string Caption
        {
            get
            {
               return Text;
            }
            set
            {
                Text = value;
            }
        }

        /// <summary>
        /// The color being edited. Set it before the form loads, because Picker_Load pushes it
        /// through SetColor and writes it to the settings at once.
        /// </summary>
        public Color BehindColor
        {
            get
            {
                return m_behindColor;
            }
            set
            {
                m_behindColor = value;
            }
        }

        /// <summary>
        /// Must be called before the form is shown. Until then Picker_Paint, OnResize and the
        /// slider and screen-copy handlers return early. whatInfo selects which setting SetColor
        /// writes.
        /// </summary>
        public void SetInitialized(int whatInfo)
        {
            initialized = true;
            what = whatInfo;
        }

        /// <summary>
        /// Stays yellow unless the caller sets BehindColor.
        /// </summary>
        private Color m_behindColor = Color.Yellow;
        /// <summary>
        /// A working object reused on every paint to turn the current color into the palette's base
        /// fill.
        /// </summary>
        private BCHSL m_hsl = new BCHSL(Color.Blue);

        public BCPicker()
        {
            if (BCLog.LogDebug)
            {
                BCLog.Debug("BCPicker constructor");
            }
            InitializeComponent();
            // The palette area in client pixels. It covers x 76 to 239 and y 150 to 299, and
            // Picker_MouseDown only samples taps inside it.
            m_paletteRectangle = new Rectangle(76, 150, 164, 150);
            // Sized to the client area here; OnResize replaces it only after initialization.
            m_backBuffer = new Bitmap(ClientSize.Width, ClientSize.Height, System.Drawing.Imaging.PixelFormat.Format32bppRgb);

            try
            {
                Assembly executing = Assembly.GetExecutingAssembly();
                string[] names = executing.GetManifestResourceNames();
                if (BCLog.LogDebug)
                {
                    foreach (string name in names)
                    {
                        if (BCLog.LogDebug)
                        {
                            BCLog.Debug("Resource: " + name);
                        }
                    }
                }
                // Looks the resource up under the BattConfig name first, then under the
                // TouchLockAction name.
                strm = executing.GetManifestResourceStream("BattConfig.BCAlpha.png");
                if(strm == null)
                {
                    strm = executing.GetManifestResourceStream("TouchLockAction.BCAlpha.png");
                }
                if (strm == null)
                {
                    // Caught below and only logged, so the dialog still opens but has no imaging
                    // image or screen copy.
                    throw new Exception("Could not find embedded resource BCAlpha.png");
                }
                // Reads the whole PNG into memory, because the imaging factory builds the image
                // from a byte buffer.
                byte[] data = new System.IO.BinaryReader(strm).ReadBytes((int)strm.Length);
                uint size = (uint)strm.Length;
                if (BCLog.LogDebug)
                {
                    BCLog.Debug("Buffer length: " + size);
                }
                // Uses a managed BattConfig.ImagingFactory type if one exists; otherwise
                // Type.GetType returns null and the COM class with this CLSID is created.
                IImagingFactory pImgFactory = (IImagingFactory)Activator.CreateInstance(Type.GetType("BattConfig.ImagingFactory") ?? Type.GetTypeFromCLSID(new Guid("327ABDA8-072B-11D3-9D7B-0000F81EF32E")));
                pImgFactory.CreateImageFromBuffer(data, size, BufferDisposalFlag.BufferDisposalFlagNone, out m_imagingImage);
                if (BCLog.LogDebug)
                {
                    BCLog.Debug("CreateImageFromBuffer finished");
                }
                // A null window handle gives the device context of the whole screen.
                IntPtr hdc = GetDC(System.IntPtr.Zero);

                // BitBlt copies the screen area from (0, 0) of the pictureBoxTopCopy's size into
                // this bitmap, so the user can later tap a color that was on screen when the
                // picker was built.
                Bitmap mybm = new Bitmap(pictureBoxTopCopy.Width, pictureBoxTopCopy.Height);
                using (Graphics g = Graphics.FromHdc(hdc))
                {
                    using (Graphics g2 = Graphics.FromImage(mybm))
                    {
                        BitBlt(g2.GetHdc(), 0, 0, pictureBoxTopCopy.Width, pictureBoxTopCopy.Height, g.GetHdc(), 0, 0, SRCCOPY);
                        pictureBoxTopCopy.Image = mybm;
                    }
                }
                ReleaseDC(System.IntPtr.Zero, hdc);
            }
            catch (Exception ex)
            {
                if (BCLog.LogDebug)
                {
                    BCLog.Debug("BCPicker exception: " + ex + " " + ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Deliberately skips the base background erase. Picker_Paint clears the back buffer itself
        /// and draws it over the client area.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (BCLog.LogDebug)
            {
                BCLog.Debug("OnPaintBackground: " + initialized);
            }
        }

        private void Picker_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                if (BCLog.LogDebug)
                {
                    BCLog.Debug("Picker_Paint: " + initialized);
                }
                // lockObject is static, so this lock is shared by every picker instance.
                lock (lockObject)
                {
                    if (!initialized)
                    {
                        return;
                    }
                    if (m_backBuffer != null)
                    {
                        using (Graphics g = Graphics.FromImage(m_backBuffer))
                        {
                            g.Clear(BackColor);
                            // Sets saturation to 1.0 and level to 0.5 after loading the current
                            // color. The palette base therefore depends only on what remains of
                            // the color after those two values are forced.
                            m_hsl.ColorValue = m_behindColor;
                            m_hsl.Saturation = 1.0;
                            m_hsl.Level = 0.5;
                            SolidBrush b = new SolidBrush(m_hsl.ColorValue);
                            g.FillRectangle(b, m_paletteRectangle);
                            b.Dispose();
                            // The fields are filled as left, top, right and bottom edges (76, 150,
                            // 240, 300) rather than a width and height, which matches the
                            // edge-based rectangle the imaging Draw call takes.
                            Rectangle rect = new Rectangle(m_paletteRectangle.X, m_paletteRectangle.Y, m_paletteRectangle.Width + m_paletteRectangle.X, m_paletteRectangle.Height + m_paletteRectangle.Y);
                            IntPtr hdc = g.GetHdc();
                            m_imagingImage.Draw(hdc, ref rect, IntPtr.Zero);
                            g.ReleaseHdc(hdc);
                        }
                        // The finished frame is copied to the screen in one draw, after the flat
                        // fill and the PNG overlay are composed off screen.
                        e.Graphics.DrawImage(m_backBuffer, 0, 0);
                    }
                    else
                    {
                        e.Graphics.Clear(this.BackColor);
                    }
                    // The preview box always shows the color before the forced saturation and
                    // level.
                    pictureBoxColor.BackColor = m_behindColor;
                }
            }
            catch (Exception ex)
            {
                if (BCLog.LogDebug)
                {
                    BCLog.Debug("Picker_Paint Exception:" + ex);
                }
            }
        }

        /// <summary>
        /// Before initialization the buffer made in the constructor is kept. After it, every resize
        /// replaces the buffer with one matching the new client size.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            if (BCLog.LogDebug)
            {
                BCLog.Debug("OnResize: "  + initialized);
            }
            if (!initialized)
            {
                return;
            }
            SuspendLayout();
            if (m_backBuffer != null)
            {
                m_backBuffer.Dispose();
            }
            m_backBuffer = new Bitmap(ClientSize.Width, ClientSize.Height,System.Drawing.Imaging.PixelFormat.Format32bppRgb);
            ResumeLayout();
            base.OnResize(e);
        }

        private void sliderPictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (BCLog.LogDebug)
            {
                BCLog.Debug("sliderPictureBox_MouseDown: " + initialized);
            }
            if (!initialized)
            {
                return;
            }
            // Tap coordinates are halved before the pixel is read, so a tap at (40, 10) reads
            // image pixel (20, 5).
            Bitmap bm = sliderPictureBox.Image as Bitmap;
            Color c = bm.GetPixel(e.X / 2,e.Y / 2);
            SetColor(c);
            m_behindColor = c;
            Refresh();
        }

        private void pictureBoxTopCopy_MouseDown(object sender, MouseEventArgs e)
        {
            if (BCLog.LogDebug)
            {
                BCLog.Debug("pictureBoxTopCopy_MouseDown: " + initialized);
            }
            if (!initialized)
            {
                return;
            }
            Bitmap bm = pictureBoxTopCopy.Image as Bitmap;
            // Unlike the slider, the tap position is used unscaled, because the captured bitmap
            // has the same size as the box.
            Color c = bm.GetPixel(e.X, e.Y);
            SetColor(c);
            m_behindColor = c;
            Refresh();
        }

        /// <summary>
        /// Updates the three text boxes and packs the color as R + G*256 + B*65536. For example,
        /// R=255, G=128, B=0 gives 255 + 32768 = 33023. It then stores that value in the setting
        /// selected by what and autosaves.
        /// </summary>
        private void SetColor(Color newColor)
        {
           if (BCLog.LogDebug) 
           {
               BCLog.Debug("SetColor: " + newColor);
           }
            // While true, setFromUpDown returns without acting, so rewriting the text boxes here
            // cannot feed back into another SetColor.
            m_pauseChange = true;
            RedNumericUpDown.Text = newColor.R.ToString();
            GreenNumericUpDown.Text = newColor.G.ToString();
            BlueNumericUpDown.Text = newColor.B.ToString();
            int newColorInt = newColor.R + newColor.G * 256 + newColor.B * 256 * 256;
            // Code 1 sets both clock background values, while 17 sets only the right one.
            if (what == 1)
            {
                BCSettings.ClockBackground = newColorInt;
                BCSettings.ClockBackgroundRight = newColorInt;
            }
            else if (what == 17)
            {
                BCSettings.ClockBackgroundRight = newColorInt;
            }
            else if (what == 111)
            {
                // Codes 111 to 116 set stripe 1 to 6 back colors, 121 to 126 set low colors, 131
                // to 136 set medium colors, and 141 to 146 set high colors.
                BCSettings.StripeBackColor(1, newColorInt);
            }
            else if (what == 112)
            {
                BCSettings.StripeBackColor(2, newColorInt);
            }
            else if (what == 113)
            {
                BCSettings.StripeBackColor(3, newColorInt);
            }
            else if (what == 114)
            {
                BCSettings.StripeBackColor(4, newColorInt);
            }
            else if (what == 115)
            {
                BCSettings.StripeBackColor(5, newColorInt);
            }
            else if (what == 116)
            {
                BCSettings.StripeBackColor(6, newColorInt);
            }

            else if (what == 121)
            {
                BCSettings.StripeLowColor(1, newColorInt);
            }
            else if (what == 122)
            {
                BCSettings.StripeLowColor(2, newColorInt);
            }
            else if (what == 123)
            {
                BCSettings.StripeLowColor(3, newColorInt);
            }
            else if (what == 124)
            {
                BCSettings.StripeLowColor(4, newColorInt);
            }
            else if (what == 125)
            {
                BCSettings.StripeLowColor(5, newColorInt);
            }
            else if (what == 126)
            {
                BCSettings.StripeLowColor(6, newColorInt);
            }

            else if (what == 131)
            {
                BCSettings.StripeMediumColor(1, newColorInt);
            }
            else if (what == 132)
            {
                BCSettings.StripeMediumColor(2, newColorInt);
            }
            else if (what == 133)
            {
                BCSettings.StripeMediumColor(3, newColorInt);
            }
            else if (what == 134)
            {
                BCSettings.StripeMediumColor(4, newColorInt);
            }
            else if (what == 135)
            {
                BCSettings.StripeMediumColor(5, newColorInt);
            }
            else if (what == 136)
            {
                BCSettings.StripeMediumColor(6, newColorInt);
            }

            else if (what == 141)
            {
                BCSettings.StripeHighColor(1, newColorInt);
            }
            else if (what == 142)
            {
                BCSettings.StripeHighColor(2, newColorInt);
            }
            else if (what == 143)
            {
                BCSettings.StripeHighColor(3, newColorInt);
            }
            else if (what == 144)
            {
                BCSettings.StripeHighColor(4, newColorInt);
            }
            else if (what == 145)
            {
                BCSettings.StripeHighColor(5, newColorInt);
            }
            else if (what == 146)
            {
                BCSettings.StripeHighColor(6, newColorInt);
            }
            else if (what >= 200 && what < 300)
            {
                // For 200 to 499, the hundreds digit picks low, medium or high, and the remainder
                // is the index. For example, 305 calls ColorMedium(5, ...).
                BCSettings.ColorLow(what - 200, newColorInt);
            }
            else if (what >= 300 && what < 400)
            {
                BCSettings.ColorMedium(what - 300, newColorInt);
            }
            else if (what >= 400 && what < 500)
            {
                BCSettings.ColorHigh(what - 400, newColorInt);
            }
            // Runs even when what matches none of the codes, in which case nothing was changed.
            BCSettings.AutoSave();
            m_pauseChange = false;
        }

        /// <summary>
        /// Parses each box and clamps it to 0 to 255, then applies the color. SetColor writes the
        /// clamped values back, so a typed 300 is shown as 255 afterwards.
        /// </summary>
        private void setFromUpDown(object sender, EventArgs e)
        {
             if (BCLog.LogDebug)
             {
                 BCLog.Debug("setFromUpDown");
             }
            if (!m_pauseChange)
            {
                int red = Math.Max(0, Math.Min(255, BCSettings.String2Int(RedNumericUpDown.Text)));
                int green = Math.Max(0, Math.Min(255, BCSettings.String2Int(GreenNumericUpDown.Text)));
                int blue = Math.Max(0, Math.Min(255, BCSettings.String2Int(BlueNumericUpDown.Text)));
                m_behindColor = Color.FromArgb(red, green, blue);
                SetColor(m_behindColor);
                Refresh();
            }
        }

        /// <summary>
        /// Samples the painted back buffer rather than computing a color, so the picked color is
        /// exactly the pixel shown at that spot.
        /// </summary>
        private void Picker_MouseDown(object sender, MouseEventArgs e)
        {
            if (BCLog.LogDebug)
            {
                BCLog.Debug("Picker_MouseDown");
            }
            Point p = new Point(e.X, e.Y);
            // Contains excludes the right and bottom edges, so x 240 or y 300 is ignored.
            if (m_paletteRectangle.Contains(p))
            {
                Color c = m_backBuffer.GetPixel(e.X, e.Y);
                SetColor(c);
                m_behindColor = c;
                Refresh();
            }
        }

        private void menuItemOk_Click(object sender, EventArgs e)
        {
            // The caller reads this from ShowDialog. The settings were already written on each
            // pick, so Cancel leaves those changes saved.
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void menuItemCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void pictureBoxGreyScale_MouseDown(object sender, MouseEventArgs e)
        {
            Bitmap bm = pictureBoxGreyScale.Image as Bitmap;
            Color c = bm.GetPixel(e.X / 2, e.Y / 2);
            // Only the red channel is kept and copied to all three channels, which yields a pure
            // grey. Coordinates are halved as on the slider.
            c = Color.FromArgb(c.R, c.R, c.R);
            SetColor(c);
            m_behindColor = c;
            Refresh();
        }

        private void Picker_Load(object sender, EventArgs e)
        {
            if (BCLog.LogDebug)
            {
                BCLog.Debug("Picker_Load");
            }
            // Shows the initial color in the text boxes and writes it to the setting selected by
            // what, so what should already be set.
            SetColor(m_behindColor);
        }

        /// <summary>
        /// Each up button stops at 255 and each down button at 0. It edits the text, then lets
        /// setFromUpDown apply all three boxes together.
        /// </summary>
        private void buttonRedUp_Click(object sender, EventArgs e)
        {
            int x = BCSettings.String2Int(RedNumericUpDown.Text);
            if (x < 255)
            {
                x++;
                RedNumericUpDown.Text = BCSettings.Int2String(x);
                setFromUpDown(null, null);
            }
        }

        private void buttonGreenUp_Click(object sender, EventArgs e)
        {
            int x = BCSettings.String2Int(GreenNumericUpDown.Text);
            if (x < 255)
            {
                x++;
                GreenNumericUpDown.Text = BCSettings.Int2String(x);
                setFromUpDown(null, null);
            }
        }

        private void buttonBlueUp_Click(object sender, EventArgs e)
        {
            int x = BCSettings.String2Int(BlueNumericUpDown.Text);
            if (x < 255)
            {
                x++;
                BlueNumericUpDown.Text = BCSettings.Int2String(x);
                setFromUpDown(null, null);
            }
        }

        private void buttonRedDown_Click(object sender, EventArgs e)
        {
            int x = BCSettings.String2Int(RedNumericUpDown.Text);
            if (x > 0)
            {
                x--;
                RedNumericUpDown.Text = BCSettings.Int2String(x);
                setFromUpDown(null, null);
            }
        }

        private void buttonGreenDown_Click(object sender, EventArgs e)
        {
            int x = BCSettings.String2Int(GreenNumericUpDown.Text);
            if (x > 0)
            {
                x--;
                GreenNumericUpDown.Text = BCSettings.Int2String(x);
                setFromUpDown(null, null);
            }
        }

        private void buttonBlueDown_Click(object sender, EventArgs e)
        {
            int x = BCSettings.String2Int(BlueNumericUpDown.Text);
            if (x >0 )
            {
                x--;
                BlueNumericUpDown.Text = BCSettings.Int2String(x);
                setFromUpDown(null, null);
            }
        }

        private void numericUpDown_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter or Tab applies typed values; other keys just edit the text.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                setFromUpDown(null, null);
            }
        }

        /// <summary>
        /// Fixed at construction and used both for painting and for hit-testing taps.
        /// </summary>
        private Rectangle m_paletteRectangle;
        /// <summary>
        /// The off-screen frame that Picker_Paint composes and Picker_MouseDown samples.
        /// </summary>
        protected Bitmap m_backBuffer;
        /// <summary>
        /// Null if loading BCAlpha.png failed in the constructor.
        /// </summary>
        protected IImage m_imagingImage;

        /// <summary>
        /// Any reference object can serve as a lock; this one is static and shared by all
        /// instances.
        /// </summary>
        private static object lockObject = new int[0];
        /// <summary>
        /// Set only for the duration of SetColor.
        /// </summary>
        private bool m_pauseChange;
        /// <summary>
        /// The stream of the embedded PNG, kept as a field after the constructor reads it.
        /// </summary>
        private System.IO.Stream strm;
        /// <summary>
        /// Becomes true only through SetInitialized.
        /// </summary>
        private bool initialized;
        /// <summary>
        /// The code that selects which setting SetColor writes; 0 until SetInitialized is called.
        /// </summary>
        private int what;
    }
}
