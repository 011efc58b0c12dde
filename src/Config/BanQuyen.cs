/*
 * Keeps four static text values in memory and saves them as one semicolon-separated line.
 * GetThongTin fills them back from BanQuyen.txt in the working directory, and getNangVersion
 * derives the next version string from Version. SetThongTin writes into the folder it is given, so
 * the file is read back only when that folder is the working directory.
 */
using System;
using System.IO;

namespace RenviRex
{
	/// <summary>
	/// Summary description for BanQuyen.
	/// </summary>
	public class BanQuyen
	{
        private static string NameFile = "BanQuyen.txt";
        public static string strCauLuuThanhCong = "Đã lưu thành công phiên bản.";

        private static string _TenPhanMem;
        public static string TenPhanMem
        {
            get { return _TenPhanMem; }
            set { _TenPhanMem = value; }
        }

        private static string _Version;
        public static string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        private static string _TenCongTy;
        public static string TenCongTy
        {
            get { return _TenCongTy; }
            set { _TenCongTy = value; }
        }

        private static string _DiaChi;
        public static string DiaChi
        {
            get { return _DiaChi; }
            set { _DiaChi = value; }
        }
        public static void SetThongTin(string path)
        {
            TextWriter tw = new StreamWriter(path + "//" + NameFile);
            // The fields are joined in the order GetThongTin splits them, so no value may contain
            // a semicolon or the later fields shift.
            String line = TenPhanMem + ";" + Version + ";" + TenCongTy + ";" + DiaChi;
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

                TenPhanMem = line.Split(';')[0];
                Version = line.Split(';')[1];
                TenCongTy = line.Split(';')[2];
                DiaChi = line.Split(';')[3];



            }
            catch
            {
                // An empty file makes ReadLine return null, and a short line runs past the array;
                // either way the file is recreated empty, and fields set before the failure keep
                // their new values.
                TextWriter tw = new StreamWriter(NameFile);
                tw.Close();
            }
        }

        #region ham
        public static string getNangVersion()
        {
            string strVer = Version;
            // "1.3" gives 1 and 4 and returns "1.4"; "1.8" reaches 9 and rolls over to "2.0". A
            // Version with no dot or with a non-numeric part throws.
            int so1 = Convert.ToInt16(strVer.Split('.')[0]);
            int so2 = Convert.ToInt16(strVer.Split('.')[1]);
            so2++;
            if (so2 == 9)
            {
                so1++;
                so2 = 0;
            }

            return so1.ToString()+"."+so2.ToString();
        }
        #endregion
    }
}
