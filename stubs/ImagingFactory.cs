// Stand-in for the handheld's imaging library (the COM class ImagingFactory), which does not exist
// here: it decodes the picture buffer and draws it, with its alpha, into a device context.
using System;
using System.Drawing;
using System.IO;

namespace BattConfig
{
    public class ImagingFactory : IImagingFactory
    {
        public void CreateImageFromBuffer(byte[] buffer, uint size, BufferDisposalFlag disposalFlag, out IImage image)
        {
            image = new DecodedImage(new Bitmap(new MemoryStream(buffer, 0, (int)size)));
        }

        private class DecodedImage : IImage
        {
            private readonly Bitmap bitmap;

            public DecodedImage(Bitmap bitmap)
            {
                this.bitmap = bitmap;
            }

            public void Draw(IntPtr hdc, ref Rectangle dstRect, IntPtr srcRect)
            {
                using (Graphics g = Graphics.FromHdc(hdc))
                {
                    g.DrawImage(bitmap, Rectangle.FromLTRB(dstRect.X, dstRect.Y, dstRect.Width, dstRect.Height));
                }
            }
        }
    }
}
