using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;

namespace RenviRex
{
    public class KyTu
    {
        public static string strErr = "Bạn có ý định hacker trang web này à !";

        /// <summary>
        /// isINPUT_KEY ko chứa ký tự hacker, ko chứa kg thái, ko chứa dấu tiếng việt
        /// </summary>
        public static bool checkINPUT_KEY(string str)
        {
            // True only when all three hold: no blocked substring, no space, and no Vietnamese
            // diacritic as judged by TiengViet.
            if (!checkInputErr(str) && !isSPACE(str) && !TiengViet.isCoDauTiengViet(str))
                return true;
            return false;
        }

        /// <summary>
        /// Kiểm tra tham số nhập vào có chứa kyt tự hacker ko ?
        /// </summary>
        public static bool checkInputErr(String str)
        {
            bool isErr = false;
            // These are plain substring matches, so any text that merely contains a keyword (for
            // example "updated") is rejected too.
            if (str.Contains("=") || str.Contains("'") || str.Contains("union") || str.Contains(@"\") || str.Contains("/")
                || str.Contains("{") || str.Contains("}") || str.Contains(">") || str.Contains("<") || str.Contains("script")
                || str.Contains("{") || str.Contains("#") || str.Contains("}") || str.Contains("delete") || str.Contains("update")
                || str.Contains("insert") || str.Contains("update"))
                isErr = true;

            return isErr;
        }

        public static bool isSPACE(string str)
        {
            // Only the ordinary space character counts. Tabs and other whitespace do not.
            if (str.IndexOf(" ") >= 0)
                return true;
            return false;
        }

        /// <summary>
        /// Repeats until no double space remains. For example, four spaces become two, then one.
        /// </summary>
        public static string cutSPACE(string str)
        {
            if (str.IndexOf("  ") >= 0)
            {
                str = str.Replace("  ", " ");
                str = cutSPACE(str);
            }
            return str;
        }

    }
}
