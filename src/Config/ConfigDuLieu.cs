/*
 * Persists a bool and a path as "True;path" or "False;path" in infoDB.txt. ConfigDB uses the same
 * file name, so saving through either class overwrites what the other wrote.
 */
using System;
using System.IO;
namespace RenviRex
{
    /// <summary>
    /// Summary description for ConfigDuLieuAccess.
    /// </summary>
    public class ConfigDuLieuAccess
    {
        private static string NameFile = "infoDB.txt";

        private static bool _laMayChu;
        public static bool LaMayChu
        {
            get { return _laMayChu; }
            set { _laMayChu = value; }
        }

        private static string _path;
        public static string Path1
        {
            get { return _path; }
            set { _path = value; }
        }

        public static void SetThongTin()
        {
            TextWriter tw = new StreamWriter(NameFile);
            String line = LaMayChu + ";" + Path1;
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

                // The first field must read "True" or "False" in any letter case. Any other text,
                // including a server value written by ConfigDB, throws, and the catch empties the
                // file.
                ConfigDuLieuAccess.LaMayChu = Convert.ToBoolean( line.Split(';')[0]);
                ConfigDuLieuAccess.Path1 = line.Split(';')[1];
            }
            catch
            {
                TextWriter tw = new StreamWriter(NameFile);
                tw.Close();
            }
        }
    }
}
