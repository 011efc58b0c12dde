/*
 * Saves a single name to giaodien.txt and reads back its first line, falling back to a fixed name
 * when the file cannot be opened.
 */
using System;
using System.IO;
namespace RenviRex
{
    /// <summary>
    /// Summary description for ConfigGiaoDien .
    /// </summary>
    public class ConfigGiaoDien
    {
        public static void SetGiaoDien(string nameInterface)
        {
            TextWriter tw = new StreamWriter(NameFile);
            tw.Write(nameInterface);
            tw.Close();
        }

        public static string GetGiaoDien()
        {
            try
            {
                TextReader tr = new StreamReader(NameFile);
                String line = tr.ReadLine();
                tr.Close();
                return line;

            }
            catch 
            {
                // The fallback name is returned only when reading fails. The empty file created
                // here makes the next call get null from ReadLine.
                TextWriter tw = new StreamWriter(NameFile);
                tw.Close();
                return "GiaoDienMatDinh"; 
            }
        }

        private static string NameFile = "giaodien.txt";
    }
}
