/*
 * Keeps two paths and a flag as static values and round-trips them through one semicolon-separated
 * line in BackUpDL.txt in the working directory. SetThongTin saves what the properties hold, and
 * GetThongTin restores them.
 */
using System;
using System.IO;

namespace RenviRex
{
	/// <summary>
	/// Summary description for ConfigBackUpDuLieu.
	/// </summary>
	public class ConfigBackUpDuLieu
	{
        private static string NameFile = "BackUpDL.txt";

        private static string _path1;
        public static string Path1
        {
            get { return _path1; }
            set { _path1 = value; }
        }

        private static string _path2;
        public static string Path2
        {
            get { return _path2; }
            set { _path2 = value; }
        }

        private static bool _tuDongBackup;
        public static bool AuToBackUp
        {
            get { return _tuDongBackup; }
            set { _tuDongBackup = value; }
        }
        public static void SetThongTin()
        {
            TextWriter tw = new StreamWriter(NameFile);
            // The bool is concatenated as "True" or "False", which is text Convert.ToBoolean
            // accepts when the line is read back.
            String line = Path1 + ";" + Path2 +";" + AuToBackUp ;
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

                ConfigBackUpDuLieu.Path1 = line.Split(';')[0];
                ConfigBackUpDuLieu.Path2 = line.Split(';')[1];

                ConfigBackUpDuLieu.AuToBackUp = Convert.ToBoolean(line.Split(';')[2]);



            }
            catch
            {
                // A missing, empty or short file, or a third field that is not a bool, ends here,
                // and the file is truncated to empty.
                TextWriter tw = new StreamWriter(NameFile);
                tw.Close();
            }
        }
	}
}
