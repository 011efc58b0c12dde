using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;

namespace RenviRex
{
    public class MyValidation
    {
        #region Hàm validate dữ liệu

        /// <summary>
        /// validate dữ liệu để lưu đối với Primary Key
        /// không được có dấu tiếng việt
        /// không được có dấu cách
        /// </summary>
        /// <param name="str">nội dung validate</param>
        /// <returns>false: có lỗi Err=... : nội dung lỗi</returns>
        public static bool IsPrimaryKey(string str, ref string Err)
        {
            // Spaces are checked first, so a value with both faults reports the space.
            if (KyTu.isSPACE(str))
            {
                Err = "Không được chứa dấu cách";
                return false;
            }
            if (TiengViet.isCoDauTiengViet(str))
            {
                Err = "Không có chứa dấu tiếng việt";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Kiểm tra email có hợp lệ hay ko ?
        /// </summary>
        public static bool IsValidEmailAddress(string sEmail)
        {
            if (sEmail == null)
            {
                return false;
            }
            int nFirstAT = sEmail.IndexOf('@');
            int nLastAT = sEmail.LastIndexOf('@');

            // Requires exactly one '@' that is neither the first nor the last character.
            if ((nFirstAT > 0) && (nLastAT == nFirstAT) && (nFirstAT < (sEmail.Length - 1)))
            {
                return System.Text.RegularExpressions.Regex.IsMatch(sEmail,
                      @"(\w+)@(\w+)\.(\w+)");
            }
            else
            {
                return false;
            }
        }

        #endregion
    }
}
