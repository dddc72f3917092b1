using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace BattConfig
{
    /// <summary>
    /// The handheld's imaging library, as far as the colour picker uses it.
    /// </summary>
    [ComImport, Guid("327ABDA7-072B-11D3-9D7B-0000F81EF32E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IImagingFactory
    {
        void CreateImageFromBuffer(byte[] buffer, uint size, BufferDisposalFlag disposalFlag, out IImage image);
    }

    /// <summary>
    /// A decoded picture; dstRect holds left, top, right and bottom.
    /// </summary>
    [ComImport, Guid("327ABDA9-072B-11D3-9D7B-0000F81EF32E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IImage
    {
        void Draw(IntPtr hdc, ref Rectangle dstRect, IntPtr srcRect);
    }

    public enum BufferDisposalFlag
    {
        BufferDisposalFlagNone
    }
}
