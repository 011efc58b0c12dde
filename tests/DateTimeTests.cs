/*
 * Checks the date helpers and the MyTime counter. The date helpers cover SQL WHERE fragments,
 * Vietnamese date sentences, range tests with and without a date-only mode, day counts, weekday
 * codes, and how a date and a time are joined. MyTime is checked for carrying minutes into hours
 * and for parsing "hh:mm" text.
 */
using System;
using RenviRex;
using Xunit;

namespace RenviRex.Tests
{
    public class DateTimeTests
    {
        [Fact]
        public void MyDateTime_CauWhereNgay()
        {
            // The column name is spliced into the text, but the parameter names @NgayLap, @TuNgay
            // and @DenNgay are fixed. The caller's command must bind exactly those names.
            Assert.Equal(" datediff(day,NgayLap,@NgayLap)=0 ", MyDateTime.BuilDateWhere_Equa("NgayLap"));
            Assert.Equal(" dbo.ConvertDate(NgayLap) < dbo.ConvertDate(@NgayLap)", MyDateTime.BuilDateWhere_Compare("NgayLap"));
            Assert.Equal(" dbo.ConvertDate(NgayLap)  BETWEEN dbo.ConvertDate(@TuNgay) AND dbo.ConvertDate(@DenNgay) ",
                MyDateTime.BuilDateWhere_Between("NgayLap"));
        }

        [Fact]
        public void MyDateTime_CauNgayKhoangVaThu()
        {
            DateTime ngay = new DateTime(2024, 3, 5);
            // Day and month are not zero-padded in the sentence form, while the range message
            // below uses dd/MM/yyyy.
            Assert.Equal("Ngày 5 tháng 3 năm 2024", MyDateTime.getCauThongBaoNgay(ngay));
            Assert.Equal("Hà Nội, ngày 5 tháng 3 năm 2024", MyDateTime.getCauThongBaoNgay(ngay, "Hà Nội"));
            Assert.Equal("Ngày lập phải nằm trong khoảng: 01/03/2024 đến 05/03/2024",
                MyDateTime.getCauThongBaoNgayNamTrongKhoang("lập", new DateTime(2024, 3, 1), ngay));
            Assert.True(MyDateTime.ngayNamTrongKhoan(ngay, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31)));
            // 1 March at 22:00 to 5 March gives 5. That matches counting the dates 1 to 5 with
            // both ends included, whatever the time of day.
            Assert.Equal(5, MyDateTime.getPhepTru(new DateTime(2024, 3, 1, 22, 0, 0), ngay));
            // A reversed pair gives 0, not a negative count.
            Assert.Equal(0, MyDateTime.getPhepTru(ngay, new DateTime(2024, 3, 1)));
            Assert.Equal("T2", MyDateTime.getThuCuaNgay(new DateTime(2024, 3, 4)));
            Assert.Equal("CN", MyDateTime.getThuCuaNgay(new DateTime(2024, 3, 10)));
            // The date comes from the first argument and the time of day from the second.
            Assert.Equal(new DateTime(2024, 3, 5, 8, 30, 0), MyDateTime.ConverDate(ngay, new DateTime(1, 1, 1, 8, 30, 0)));
            // The default DateTime value maps to null.
            Assert.Null(MyDateTime.GetDateObject(new DateTime()));
        }

        [Fact]
        public void MyDateTime_NgayNamTrongKhoanVaSoSanhNgay()
        {
            DateTime tuNgay = new DateTime(2024, 3, 1, 8, 0, 0);
            DateTime denNgay = new DateTime(2024, 3, 5, 8, 0, 0);
            DateTime toiCuoiKhoan = new DateTime(2024, 3, 5, 20, 0, 0);
            // Without the flag the full timestamp is compared: 20:00 on 5 March falls after the
            // 08:00 end.
            Assert.False(MyDateTime.ngayNamTrongKhoan(toiCuoiKhoan, tuNgay, denNgay));
            Assert.True(MyDateTime.ngayNamTrongKhoan(true, toiCuoiKhoan, tuNgay, denNgay));
            Assert.True(MyDateTime.ngayNamTrongKhoan(true, new DateTime(2024, 3, 1), tuNgay, denNgay));
            // With the flag, only calendar dates are compared. So 1 March at midnight and 5 March
            // at 20:00 count as inside, while 29 February is still outside.
            Assert.False(MyDateTime.ngayNamTrongKhoan(true, new DateTime(2024, 2, 29, 23, 0, 0), tuNgay, denNgay));

            MyDateTime.SoSanhNgay(tuNgay, tuNgay);
            // Equal dates pass; only a start after the end throws, as a plain Exception carrying
            // the message checked below.
            Exception ex = Assert.Throws<Exception>(() => MyDateTime.SoSanhNgay(denNgay, tuNgay));
            Assert.Equal("[Từ ngày] phải nhỏ hơn [Đến ngày]", ex.Message);
        }

        [Fact]
        public void MyTime_CongGioVaQuyRaPhut()
        {
            MyTime t = new MyTime();
            t.Add(1, 50);
            t.Add(0, 30);
            // 1:50 plus 0:30 makes 2:20: the 80 minutes carry one hour. The instance ToString pads
            // the hour to two digits.
            Assert.Equal("02:20", t.ToString());
            TimeSpan tp = MyTime.getTimeSpan("08:30");
            Assert.Equal(new TimeSpan(8, 30, 0), tp);
            // 8 × 60 + 30 = 510.
            Assert.Equal(510, MyTime.QuyRaPhut(tp));
            // The static overload does not pad the hour, unlike the instance ToString above.
            Assert.Equal("8:05", MyTime.ToString(new DateTime(2024, 3, 5, 8, 5, 0)));
        }
    }
}
