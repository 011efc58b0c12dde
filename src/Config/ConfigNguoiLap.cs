/*
 * Stores Ten1 and Ten2 as "Ten1;Ten2". SetThongTin writes into the given folder and remembers that
 * file in FileDaLuu, so GetThongTin in the same process reads it back. Before any save,
 * GetThongTin uses nguoiLap.txt in the working directory.
 */
using System;
using System.IO;

namespace RenviRex
{
	public class ConfigNguoiLap
	{
        private static string NameFile = "nguoiLap.txt";
        //file đã lưu gần nhất, để đọc lại đúng chỗ đã lưu
        private static string FileDaLuu = NameFile;
        public static string strCauLuuThanhCong = "Đã lưu thành công thông tin người lập hóa đơn.";
        private static string _ten1;
        public static string Ten1
        {
            get { return _ten1; }
            set { _ten1 = value; }
        }

        private static string _ten2;
        public static string Ten2
        {
            get { return _ten2; }
            set { _ten2 = value; }
        }
        public static void SetThongTin(string path)
        {
            FileDaLuu = path + "//" + NameFile;
            TextWriter tw = new StreamWriter(FileDaLuu);
            String line = Ten1 + ";" + Ten2 ;
            tw.Write(line);
            tw.Close();
        }

        public static void GetThongTin()
        {
            try
            {
                TextReader tr = new StreamReader(FileDaLuu);
                String line = tr.ReadLine();
                tr.Close();

                ConfigNguoiLap.Ten1 = line.Split(';')[0];
                ConfigNguoiLap.Ten2 = line.Split(';')[1];
            }
            catch
            {
                // A missing, empty or one-field file ends here and is truncated to empty; Ten1
                // keeps any value already read from the line.
                TextWriter tw = new StreamWriter(FileDaLuu);
                tw.Close();
            }
        }
	}
}
