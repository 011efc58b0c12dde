/*
 * Saves one name to printdefault.txt and reads back its first line.
 */
using System;
using System.IO;

namespace RenviRex
{
    /// <summary>
    /// Summary description for ConfigMayInMacDinh .
    /// </summary>
    public class ConfigMayInMacDinh
    {
        public static void Set(string userName)
        {
            TextWriter tw = new StreamWriter(NameFile);
            tw.Write(userName);
            tw.Close();
        }

        public static string Get()
        {
            try
            {
                // A missing file gives String.Empty without creating the file, while an existing
                // empty file gives null.
                TextReader tr = new StreamReader(NameFile);
                String line = tr.ReadLine();
                tr.Close();
                return line;

            }
            catch { return String.Empty; }
        }
        private static string NameFile = "printdefault.txt";
    }
}
