using System;

namespace RenviRex
{
    public class TiengViet
    {
        private static string strCoDau = "àáạảãâầấậẩẫăằắặẳẵèéẹẻẽêềếệểễìíịỉĩòóọỏõôồốộổỗơờớợởỡùúụủũưừứựửữỳýỵỷỹđ";

        /// <summary>
        /// Kiểm tra chuỗi có chứa chữ có dấu tiếng việt (kể cả chữ hoa) hay ko ?
        /// </summary>
        public static bool isCoDauTiengViet(string str)
        {
            if (str.ToLower().IndexOfAny(strCoDau.ToCharArray()) >= 0)
                return true;
            return false;
        }
    }
}
