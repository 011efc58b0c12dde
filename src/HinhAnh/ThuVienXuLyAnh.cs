/*
 * Converts images to and from byte arrays through in-memory streams; imageToByteArray always
 * encodes as GIF, while byteArrayToImage decodes any format Image.FromStream recognises.
 */
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace RenviRex
{
    public class ThuVienXuLyAnh
    {
        public byte[] imageToByteArray(System.Drawing.Image imageIn)
        {
            MemoryStream ms = new MemoryStream();
            imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
            return ms.ToArray();
        }

        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
            return Image.FromStream(ms);
        }
    }
}
