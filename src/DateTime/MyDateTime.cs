using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace RenviRex
{
    public class MyDateTime
    {
        /// <summary>
        /// Tạo Where Date 
        /// @date = select getDate() 
        /// </summary>
        public static String BuilDateWhere_Equa(String fileName)
        {
            // The column name is inserted into the SQL as given, and the caller must supply a
            // parameter of the same name. For example, "NgayLap" gives "
            // datediff(day,NgayLap,@NgayLap)=0 ".
            return " datediff(day," + fileName + ",@" + fileName + ")=0 ";
        }

        /// <summary>
        /// Tạo Where Date 
        /// @date = convertDate('13/01/2010')
        /// return:  where Date < @date
        /// </summary>
        public static string BuilDateWhere_Compare(String fileName)
        {
            // Needs the database function dbo.ConvertDate and a parameter named after the column.
            return " dbo.ConvertDate(" + fileName + ") < dbo.ConvertDate(@"+fileName+")";
        }

        /// <summary>
        /// Tạo Where Date 
        /// return:  where Date BETWEEN @TuNgay AND @DenNgay
        /// </summary>
        public static string BuilDateWhere_Between(String fileName)
        {
            // The caller must supply @TuNgay and @DenNgay. BETWEEN includes both ends.
            return " dbo.ConvertDate(" + fileName + ")  BETWEEN dbo.ConvertDate(@TuNgay) AND dbo.ConvertDate(@DenNgay) ";
        }
        
        /// <summary>
        /// Lấy DateTime ngày đầu tháng
        /// </summary>
        public static DateTime GetDateTimeFirstMonth()
        {
            return new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        }

        /// <summary>
        /// Lấy ngày tháng hiện tại theo năm của date
        /// </summary>
        public static DateTime GetDate_Year_With_Date(DateTime date)
        {
            // Only the year comes from date. If today is 29 February and date's year is not a leap
            // year, the constructor throws ArgumentOutOfRangeException.
            return new DateTime(date.Year, DateTime.Now.Month, DateTime.Now.Day);
        }

        /// <summary>
        /// Kiểm tra SQLServer có null hay ko
        /// </summary>
        public static Object GetDateObject(DateTime date)
        {
            // Year 1 is how default(DateTime) and DateTime.MinValue appear, and it is treated as
            // "no date". Returning null lets the caller store NULL.
            if (date.Year == 1)
                return null;
            return date;
        }

        public static bool CheckDateTime(DateTime date)
        {
            // Same rule as GetDateObject: any date in year 1 counts as unset.
            if (date.Year == 1)
                return false;
            return true;
        }

        /// <summary>
        /// Hợp thành ngày giờ
        /// </summary>
        public static DateTime ConverDate(DateTime date, DateTime time)
        {
            try
            {
                // Milliseconds of time are dropped.
                return new DateTime(date.Year, date.Month, date.Day, time.Hour, time.Minute, time.Second);
            }
            catch
            {
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Lấy ngày hiện tại
        /// </summary>
        public static String getDateCurren()
        {
            // In a custom format, "/" is replaced by the current culture's date separator.
            return DateTime.Now.ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// Lấy giờ hiện tại
        /// </summary>
        public static String getTimeCurren()
        {
            // Parts are not zero-padded, so 09:05:03 gives "9:5:3".
            return DateTime.Now.Hour + ":" + DateTime.Now.Minute + ":" + DateTime.Now.Second;
        }

        /// <summary>
        /// Lấy câu thông báo ngày hiện tại
        /// </summary>
        public static String getCauThongBaoNgay()
        {
            return getCauThongBaoNgay(DateTime.Now);
        }

        public static String getCauThongBaoNgay(DateTime date)
        {
            return "Ngày " + date.Day + " tháng " + date.Month + " năm " + date.Year;
        }

        public static String getCauThongBaoNgayNamTrongKhoang(DateTime tuNgay, DateTime denNgay)
        {
            return getCauThongBaoNgayNamTrongKhoang(string.Empty, tuNgay, denNgay);
        }

        public static String getCauThongBaoNgayNamTrongKhoang(String tenDoiTuong, DateTime tuNgay, DateTime denNgay)
        {
            return "Ngày "+tenDoiTuong+" phải nằm trong khoảng: " + tuNgay.ToString("dd/MM/yyyy")+ " đến "+ denNgay.ToString("dd/MM/yyyy");
        }

        public static String getCauThongBaoNgay(DateTime date, String diaDanh)
        {
            return diaDanh + ", ngày " + date.Day + " tháng " + date.Month + " năm " + date.Year;
        }

        /// <summary>
        /// So sánh hai ngày
        /// Nếu tuNgay > denNgay => Loi 
        /// </summary>
        public static void SoSanhNgay(DateTime tuNgay, DateTime denNgay)
        {
            int compare = tuNgay.CompareTo(denNgay);
            // Equal dates pass. Only a start later than the end throws.
            if (compare == 1)
            {
                throw new Exception("[Từ ngày] phải nhỏ hơn [Đến ngày]");
            }
        }

        /// <summary>
        /// Counts calendar days with both ends included and time of day ignored. For example, 1 Jan
        /// to 3 Jan gives 3, and the same day gives 1.
        /// </summary>
        public static int getPhepTru(DateTime tuNgay, DateTime denNgay)
        {
            DateTime _denNgay = new DateTime(denNgay.Year, denNgay.Month, denNgay.Day);
            DateTime _tuNgay = new DateTime(tuNgay.Year, tuNgay.Month, tuNgay.Day);
            TimeSpan tg = _denNgay.Subtract(_tuNgay);
            int rs = tg.Days + 1;
            // An end date before the start gives a negative count, which is clamped to 0.
            if (rs < 0)
                rs = 0;
            return rs;
        }

        /// <summary>
        /// ngày có nằm trong khoan từ ngày- đến ngày hay ko ?
        /// </summary>
        public static bool ngayNamTrongKhoan(DateTime input, DateTime tuNgay, DateTime denNgay)
        {
            return ngayNamTrongKhoan(false, input, tuNgay, denNgay);
        }

        /// <summary>
        /// When the flag is true, the range is widened to 00:00:00 on the first day through
        /// 23:59:59 on the last. Both bounds are inclusive.
        /// </summary>
        public static bool ngayNamTrongKhoan(bool compare_START_END_TIME, DateTime input, DateTime tuNgay, DateTime denNgay)
        {
            if (compare_START_END_TIME)
            {
                tuNgay = getDateTime_Day_Begin(tuNgay);
                denNgay = getDateTime_Day_End(denNgay);
            }

            int compare = input.CompareTo(tuNgay);
            if (compare < 0)
                return false;
            else
            {
                int compare2 = input.CompareTo(denNgay);
                if (compare2 > 0) //input>denNgay
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// Lấy thứ của ngày
        /// </summary>
        public static string getThuCuaNgay(DateTime date,string tienTo)
        {
            // DayOfWeek numbers Sunday as 0 and Monday as 1. Adding 1 gives Vietnamese numbering,
            // so Monday is "T2" and Saturday is "T7".
            int thu = (int)date.DayOfWeek;
            if (thu == 0) //chu nhat
                return "CN";
            else
            {
                return tienTo + (thu + 1);
            }
        }

        public static string getThuCuaNgay(DateTime date)
        {
            return getThuCuaNgay(date, "T");
        }

        /// <summary>
        /// bat dau trong ngay
        /// </summary>
        public static DateTime getDateTime_Day_Begin(DateTime date)
        {
            return new DateTime(date.Year, date.Month, date.Day, 0, 0, 0);
        }

        /// <summary>
        /// ket thuc trong ngay
        /// </summary>
        public static DateTime getDateTime_Day_End(DateTime date)
        {
            return new DateTime(date.Year, date.Month, date.Day, 23, 59, 59);
        }
    }
}
