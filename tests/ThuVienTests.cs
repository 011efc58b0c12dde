/*
 * Checks an image-to-bytes round trip, string encryption and decryption with a key, and the
 * message builders in ThongBao.
 */
using System.Drawing;
using RenviRex;
using Xunit;

namespace RenviRex.Tests
{
    public class ThuVienTests
    {
        [Fact]
        public void ThuVienXuLyAnh_AnhSangByteVaNguocLai()
        {
            ThuVienXuLyAnh tv = new ThuVienXuLyAnh();
            byte[] bytes = tv.imageToByteArray(new Bitmap(4, 3));
            Image anh = tv.byteArrayToImage(bytes);
            // The decoded image keeps the 4 × 3 size of the bitmap.
            Assert.Equal(new Size(4, 3), anh.Size);
        }

        [Fact]
        public void MaHoa_MaHoaVaGiaiMa()
        {
            string maHoa = MaHoa.EncryptString("Mật khẩu 123", "khoa");
            Assert.NotEqual("Mật khẩu 123", maHoa);
            Assert.Equal("Mật khẩu 123", MaHoa.DecryptString(maHoa, "khoa"));
            // A wrong key yields an empty string rather than throwing.
            Assert.Equal("", MaHoa.DecryptString(maHoa, "khoasai"));
        }

        [Fact]
        public void ThongBao_CauThongBao()
        {
            Assert.Equal("Mã hàng: MH001 -> đã có trong dữ liệu [HangHoa], nhấn Esc hay nhập lại giá trị khác.",
                ThongBao.ThongBaoTonTaiTrongDuLieu("Mã hàng", "HangHoa", "MH001"));
            Assert.Equal("Mã hàng bắc buộc phải nhập, nhấn Esc hay thực hiện nhập nhập lại.", ThongBao.ThongBaoBatBuotNhapDuLieu("Mã hàng"));
            // Prefixes the field name with "col_".
            Assert.Equal("col_MaHang", ThongBao.GetNameColumn("MaHang"));
        }
    }
}
