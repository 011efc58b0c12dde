/*
 * Checks the reading of amounts as Vietnamese words, the rounding of amounts, small helpers, and
 * the number format strings built by SoThapPhan.
 */
using System;
using RenviRex;
using Xunit;

namespace RenviRex.Tests
{
    public class SoTests
    {
        [Fact]
        public void DocSo_DocSoTienThanhChu()
        {
            Assert.Equal("Một triệu năm trăm nghìn đồng", DocSo.getDocSo("1500000"));
            Assert.Equal("Một triệu đồng", DocSo.getDocSo("1000000"));
            // A zero hundreds digit inside a group is still read as "không trăm". A zero tens
            // digit before a nonzero unit becomes "lẻ", as in the next line.
            Assert.Equal("Một triệu không trăm nghìn năm trăm đồng", DocSo.getDocSo("1000500"));
            Assert.Equal("Hai triệu không trăm nghìn không trăm lẻ một đồng", DocSo.getDocSo("2000001"));
            Assert.Equal("Hai mươi lăm USD", DocSo.getDocSo("25", "USD"));
            Assert.Equal("Một nghìn hai trăm ba mươi bốn USD", DocSo.getDocSo("1234", "USD"));
            // The fraction after the separator is read as a whole number, so .15 becomes "mười
            // lăm", not digit by digit.
            Assert.Equal("Ba mươi sáu phẩy mười lăm đồng", DocSo.getDocSo_SoLe("36.15", "đồng", "."));
        }

        [Fact]
        public void DocSo_QuyTacDoc()
        {
            Assert.Equal("Mười đồng", DocSo.getDocSo("10"));
            Assert.Equal("Hai mươi đồng", DocSo.getDocSo("20"));
            Assert.Equal("Mười lăm đồng", DocSo.getDocSo("15"));
            Assert.Equal("Hai mươi lăm đồng", DocSo.getDocSo("25"));
            Assert.Equal("Mười một đồng", DocSo.getDocSo("11"));
            // A unit of 1 after a tens digit of 2 or more reads "mốt", and 5 after any tens digit
            // reads "lăm", as in 15 and 25.
            Assert.Equal("Hai mươi mốt đồng", DocSo.getDocSo("21"));
            Assert.Equal("Một trăm lẻ năm đồng", DocSo.getDocSo("105"));
            // Leading zeros are ignored.
            Assert.Equal("Một nghìn đồng", DocSo.getDocSo("001000"));
            Assert.Equal("Ba mươi sáu đồng", DocSo.getDocSo_SoLe("36", "đồng", "."));
            // A leading zero in the fraction is spoken, so .05 reads "không năm". With no
            // separator at all, as above, "phẩy" is left out.
            Assert.Equal("Ba mươi sáu phẩy không năm đồng", DocSo.getDocSo_SoLe("36.05", "đồng", "."));
        }

        [Fact]
        public void DocSo_LamChanSoTien()
        {
            // The result lands on a multiple of 500 not above the input: 844120 gives 844000 and
            // 844550 gives 844500. The double overload drops the .5 the same way.
            Assert.Equal(844000, DocSo.lamChanSoTien(844120));
            Assert.Equal(844500, DocSo.lamChanSoTien(844550));
            Assert.Equal(844000, DocSo.lamChanSoTien(844120.5));
        }

        [Fact]
        public void DocSo_HamSoNho()
        {
            Assert.Equal("K", DocSo.TaoRaChuHoa_TuConSo(10));
            Assert.Equal("000", DocSo.TaoRaDaySoKhong(3));
            int so = DocSo.TaoDaySoNgauNhien(5, 8);
            // An upper bound of 8 is never returned, so the range is 5 to 7.
            Assert.InRange(so, 5, 7);
            // DBNull converts to 0, not an exception.
            Assert.Equal(0, DocSo.Convert_Object_To_Number_Double(DBNull.Value));
            Assert.Equal(7, DocSo.Convert_Object_To_Number_Double(7));
        }

        [Fact]
        public void SoThapPhan_DinhDangVaMask()
        {
            SoThapPhan stp = new SoThapPhan();
            Assert.Equal("#,##0.00", stp.TaoFormatDinhDangSo(2));
            Assert.Equal("#,##0.00;(#,##0.00)", stp.TaoFormatDinhDangSo(2, true));
            // With the separators passed explicitly, the pattern takes a different shape,
            // "#,#.##", with no forced zeros.
            Assert.Equal("#,#.##", stp.TaoFormatDinhDangSo(2, ',', '.'));
            // Six integer digits are grouped by three, and one decimal place follows.
            Assert.Equal("###,###.#", stp.TaoMaskDinhDangSo(6, 1));
            Assert.Equal("###.###,##", stp.TaoMaskDinhDangSo(6, 2, '.', ','));
            // Appends a second section that shows negatives in parentheses, matching the
            // two-argument TaoFormatDinhDangSo.
            Assert.Equal("#,##0;(#,##0)", stp.XuLySoAm("#,##0"));
        }
    }
}
