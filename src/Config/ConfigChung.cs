/*
 * Keeps display settings as static values and stores them as one semicolon-separated line of six
 * fields. SetThongTin writes into a given folder and records that location in FileDaLuu, so a
 * later GetThongTin in the same process reads from it. Before any save, reading uses infoChung.txt
 * in the working directory.
 */
using System;
using System.IO;

namespace RenviRex
{
	/// <summary>
	/// Summary description for ConfigChung .
	/// </summary>
	public class ConfigChung
	{
        private static string NameFile = "infoChung.txt";
        //file đã lưu gần nhất, để đọc lại đúng chỗ đã lưu
        private static string FileDaLuu = NameFile;
        public static string strCauLuuThanhCong = "Đã lưu thành công cấu hình chung cho phần mềm.";

        #region param
        private static string _linkAnh;
		public static string LinkAnh
		{
			get { return _linkAnh; }
			set { _linkAnh = value; }
		}

		private static string _dong1;
		public static string Dong1
		{
			get { return _dong1; }
			set { _dong1 = value; }
		}

		private static string _dong2;
		public static string Dong2
		{
			get { return _dong2; }
			set { _dong2 = value; }
		}

		private static int _canhChinhAnh;
		public static int CanhChinhAnh
		{
			get { return _canhChinhAnh; }
			set { _canhChinhAnh = value; }
		}

		private static int _mauChu;
		public static int MauChu
		{
			get { return _mauChu; }
			set { _mauChu = value; }
		}

		private static bool _hienthi;
		public static bool HienThi
		{
			get { return _hienthi; }
			set { _hienthi = value; }
		}
        #endregion

        public static void SetThongTin(string path)
        {
            FileDaLuu = path + "//" + NameFile;
            TextWriter tw = new StreamWriter(FileDaLuu);
            // GetThongTin splits by the field order here, not by the order of the properties
            // above: index 0 is Dong1 and index 5 is MauChu.
            String line = Dong1 + ";" + Dong2 + ";" + LinkAnh + ";" + CanhChinhAnh + ";" + HienThi + ";" + MauChu;        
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

                ConfigChung.Dong1 = line.Split(';')[0];
                ConfigChung.Dong2 = line.Split(';')[1];
                ConfigChung.LinkAnh = line.Split(';')[2];
                // CanhChinhAnh is parsed as Int16, so a stored value outside -32768 to 32767 fails
                // and sends the read to the catch.
                ConfigChung.CanhChinhAnh = Convert.ToInt16(line.Split(';')[3]);
                ConfigChung.HienThi = Convert.ToBoolean(line.Split(';')[4]);
                ConfigChung.MauChu = Convert.ToInt32(line.Split(';')[5]);



            }
            catch 
            {
                // Any failure truncates the file at FileDaLuu to empty, and properties assigned
                // before the failing field keep their new values.
                TextWriter tw = new StreamWriter(FileDaLuu);
                tw.Close();
            }
        }
	}
}
