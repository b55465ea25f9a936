/*
 * Converts between System.Drawing images and byte arrays: one method encodes an image as JPEG into
 * memory, the other rebuilds an image from bytes.
 */
using System.Drawing;
using System.IO;

namespace LinhTinh
{
    public class HinhAnh
    {
        public HinhAnh() { }

        public byte[] ChuyenHinhSangByte(Image img)
        {
            MemoryStream stream = new MemoryStream();
            // The image is re-encoded as JPEG whatever its source format, so the stored bytes are
            // lossy.
            img.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
            return stream.ToArray();
        }

        public Image ChuyenByteSangHinh(byte[] _array)
        {
            MemoryStream pic = new MemoryStream(_array);
            pic.Write(_array, 0, _array.Length);
            return Image.FromStream(pic);
        }
    }
}
