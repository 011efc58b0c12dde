/*
 * Holds invoice-layout settings in static properties and saves them as one semicolon-separated
 * line in a text file named giaodienhoadon.txt. SetThongTin writes six of the text fields to that
 * file inside a given folder and remembers the full path. GetThongTin reads that remembered path
 * back into the same properties. Until SetThongTin runs, the path is the bare file name, so
 * GetThongTin resolves it against the current working directory.
 */
using System.IO;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;


namespace RenviRex
{
    public class ConfigGiaoDienHoaDonGTGT
    {
        public static string strCauLuuThanhCong = "Đã lưu thành công thông tin giao diện hóa đơn.";
        private static string NameFile = "giaodienhoadon.txt";
        //file đã lưu gần nhất, để đọc lại đúng chỗ đã lưu
        private static string FileDaLuu = NameFile;

        private static string _Ten1;
        public static string Ten1
        {
            get { return ConfigGiaoDienHoaDonGTGT._Ten1; }
            set { ConfigGiaoDienHoaDonGTGT._Ten1 = value; }
        }

        private static string _Ten2;
        public static string Ten2
        {
            get { return ConfigGiaoDienHoaDonGTGT._Ten2; }
            set { ConfigGiaoDienHoaDonGTGT._Ten2 = value; }
        }

        private static string _DuongDanHinhLogo;
        public static string DuongDanHinhLogo
        {
            get { return ConfigGiaoDienHoaDonGTGT._DuongDanHinhLogo; }
            set { ConfigGiaoDienHoaDonGTGT._DuongDanHinhLogo = value; }
        }

        private static string _DuongDanHinhNenHoaDon;
        public static string DuongDanHinhNenHoaDon
        {
            get { return ConfigGiaoDienHoaDonGTGT._DuongDanHinhNenHoaDon; }
            set { ConfigGiaoDienHoaDonGTGT._DuongDanHinhNenHoaDon = value; }
        }

        private static int _CanhChinhAnh;
        public static int CanhChinhAnh
        {
            get { return ConfigGiaoDienHoaDonGTGT._CanhChinhAnh; }
            set { ConfigGiaoDienHoaDonGTGT._CanhChinhAnh = value; }
        }

        private static string _KyHieuHoaDon;
        public static string KyHieuHoaDon
        {
            get { return ConfigGiaoDienHoaDonGTGT._KyHieuHoaDon; }
            set { ConfigGiaoDienHoaDonGTGT._KyHieuHoaDon = value; }
        }

        private static string _MauSoHoaDon;
        public static string MauSoHoaDon
        {
            get { return ConfigGiaoDienHoaDonGTGT._MauSoHoaDon; }
            set { ConfigGiaoDienHoaDonGTGT._MauSoHoaDon = value; }
        }

        /// <summary>
        /// Thực thi 
        /// </summary>
        public static void SetThongTin(string path)
        {
            FileDaLuu = path + "//" + NameFile;
            TextWriter fw = new StreamWriter(FileDaLuu);
            // The field order here fixes the indexes 0 to 5 that GetThongTin reads back; a value
            // containing ';' would add a field and shift every later one.
            string s = Ten1 + ";" + Ten2 + ";" + DuongDanHinhLogo + ";" + DuongDanHinhNenHoaDon + ";" + KyHieuHoaDon + ";" + MauSoHoaDon;
            fw.Write(s);
            fw.Close();
        }

        public static void GetThongTin()
        {
            // Any failure in this block goes to the catch, which creates or truncates the file at
            // FileDaLuu. Failures include a missing file, an empty file (ReadLine then returns
            // null) and a line with fewer than six fields.
            try
            {
                TextReader fr = new StreamReader(FileDaLuu);
                string s = fr.ReadLine();
                fr.Close();
                // The line is split again for each field, so fields assigned before a missing
                // index keep their new values when a later index throws.
                Ten1 = s.Split(';')[0];
                Ten2 = s.Split(';')[1];
                DuongDanHinhLogo = s.Split(';')[2];
                DuongDanHinhNenHoaDon = s.Split(';')[3];
                KyHieuHoaDon = s.Split(';')[4];
                MauSoHoaDon = s.Split(';')[5];
            }
            catch
            {
                //nếu file chưa tồn tại
                TextWriter fw = new StreamWriter(FileDaLuu);
                fw.Close();
            }
        }
    }
}
