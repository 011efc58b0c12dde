/*
 * Builds "server=...;database=...;uid=...;pwd=..." connection strings from four static values and
 * keeps them as one semicolon-separated line in infoDB.txt. GetThongTinDB and GetConnectString use
 * the values as stored. The _MaHoa variants pass each value through MaHoa.DecryptString with the
 * key kyTu. GetThongTinDB_MaHoa stores already-decrypted text, so pair it with GetConnectString
 * rather than GetConnectString_MaHoa, which would decrypt a second time.
 */
using System;
using System.IO;

namespace RenviRex
{
	/// <summary>
	/// Summary description for ConfigDB.
	/// </summary>
	public class ConfigDB
	{
        private static string NameFile = "infoDB.txt";

        private static string _tenMayChu;
        public static string TenMayChu
        {
            get { return _tenMayChu; }
            set { _tenMayChu = value; }
        }

        private static string _tenDataBase;
        public static string TenDataBase
        {
            get { return _tenDataBase; }
            set { _tenDataBase = value; }
        }

        private static string _userName;
        public static string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        private static string _password;
        public static string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        public static string GetConnectString()
        {
            // Values are inserted verbatim, so a value holding a semicolon would become an extra
            // connection-string key.
            return "server=" + TenMayChu + ";database=" 
                + TenDataBase + ";uid=" + UserName + ";pwd=" + Password + "";
        }
        public static string GetConnectString_MaHoa(string kyTu)
        {
            // DecryptString returns an empty string instead of throwing when a value or the key
            // does not decrypt, so a wrong kyTu yields empty parts here.
            return "server=" + MaHoa.DecryptString(TenMayChu, kyTu) + ";database="
                + MaHoa.DecryptString(TenDataBase, kyTu) + ";uid=" + MaHoa.DecryptString(UserName, kyTu) + ";pwd=" + MaHoa.DecryptString(Password, kyTu) + "";
        }

        public static void SetThongTinDB()
        {
            TextWriter tw = new StreamWriter(NameFile);
            // Values are written as they are. For GetThongTinDB_MaHoa to read this file, the
            // properties must hold EncryptString output, whose Base64 text never contains a
            // semicolon.
            String line = TenMayChu + ";" + TenDataBase + ";" +
                UserName + ";" + Password;
            tw.Write(line);
            tw.Close();
        }
        public static void GetThongTinDB()
        {
            try
            {
                TextReader tr = new StreamReader(NameFile);
                String line = tr.ReadLine();
                tr.Close();

                ConfigDB.TenMayChu = line.Split(';')[0];
                ConfigDB.TenDataBase = line.Split(';')[1];
                ConfigDB.UserName = line.Split(';')[2];
                ConfigDB.Password = line.Split(';')[3];
            }
            catch
            {
                TextWriter tw = new StreamWriter(NameFile);
                tw.Close();
            }
        }
        public static void GetThongTinDB_MaHoa(string kyTu)
        {
            try
            {
                TextReader tr = new StreamReader(NameFile);
                String line = tr.ReadLine();
                tr.Close();

                ConfigDB.TenMayChu = MaHoa.DecryptString(line.Split(';')[0], kyTu);
                ConfigDB.TenDataBase = MaHoa.DecryptString(line.Split(';')[1], kyTu);
                ConfigDB.UserName = MaHoa.DecryptString(line.Split(';')[2], kyTu);
                ConfigDB.Password =  MaHoa.DecryptString(line.Split(';')[3], kyTu);
            }
            catch
            {
                // A missing, empty or short file, or a read error, ends here because DecryptString
                // catches its own failures; the file is then truncated to empty.
                TextWriter tw = new StreamWriter(NameFile);
                tw.Close();
            }
        }
	}
}
