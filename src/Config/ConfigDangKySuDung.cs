/*
 * Stores two registration values as one semicolon-separated line. SetThongTin writes key.txt
 * inside the given folder, while GetThongTin reads key.txt from the working directory and splits
 * it back into Email and KeyCode.
 */
using System;
using System.IO;

namespace RenviRex
{
	/// <summary>
	/// Summary description for ConfigDangKySuDung .
	/// </summary>
	public class ConfigDangKySuDung
	{
        private static string NameFile = "key.txt";
        public static string strCauLuuThanhCong = "Đã lưu thành công thông tin đăng ký sử dụng.";

        private static string _Email;
		public static string Email
		{
			get { return _Email; }
			set { _Email = value; }
		}

		private static string _KeyCode;
		public static string KeyCode
		{
			get { return _KeyCode; }
			set { _KeyCode = value; }
		}
        public static void SetThongTin(string path)
        {
            TextWriter tw = new StreamWriter(path + "//" + NameFile);
            // A semicolon inside Email would make GetThongTin read part of Email as KeyCode.
            String line = Email + ";" + KeyCode;
            tw.Write(line);
            tw.Close();
        }

        public static void GetThongTin()
        {
            try
            {
                TextReader tr = new StreamReader(NameFile);
                String line = tr.ReadLine();
                tr.Close();

                ConfigDangKySuDung.Email = line.Split(';')[0];
                ConfigDangKySuDung.KeyCode = line.Split(';')[1];
            }
            catch
            {
                // A missing, empty or one-field file ends here, and key.txt in the working
                // directory is truncated to empty.
                TextWriter tw = new StreamWriter(NameFile);
                tw.Close();
            }
        }
	}
}
