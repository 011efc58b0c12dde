/*
 * Builds .NET custom numeric format strings and digit masks from a count of decimal places, a
 * total length and separator characters. The format strings follow the ';' section rule. Under
 * that rule a second section applies to negative values and shows them without the minus sign,
 * here inside parentheses.
 */
using System;

namespace RenviRex
{
    public class SoThapPhan
    {
        #region Định dạng vector =>#,##0.###
        /// <summary>        
        /// Tạo format định dạng số
        /// soLe=1 =>#,##0.0
        /// soLe=2 =>#,##0.00
        /// </summary>
        public string TaoFormatDinhDangSo(Int32 soLe)
        {
            return TaoFormatDinhDangSo(soLe, false);
        }

        /// <summary>
        /// Tạo format định dạng số
        /// true: tạo số âm (##.##)
        /// false; số âm -##.##
        /// </summary>
        public string TaoFormatDinhDangSo(Int32 soLe, Boolean themDauNgoac_NeuAm)
        {
            string strRet;
            string str = "#,##";
            // Zero decimals gives '#,##'; otherwise the code adds '0.' and then one '0' per place.
            // So soLe 2 gives '#,##0.00', and with the flag set it gives '#,##0.00;(#,##0.00)'.
            if (soLe == 0)
                strRet = str;
            else
            {
                str += "0.";
                for (int i = 0; i < soLe; i++)
                {
                    str += "0";
                }
                strRet = str;
            }

            if (themDauNgoac_NeuAm)
            {
                strRet = strRet + ";(" + strRet + ")";
            }
            return strRet;
        }

        public string TaoFormatDinhDangSo(Int32 soLe, Char kytuCach, Char kytuSoLe)
        {
            // Uses '#' for each decimal place instead of '0', so trailing zeros are optional; the
            // arguments (2, '.', ',') give '#.#,##'.
            string str = "#" + kytuCach + "#";
            if (soLe == 0)
                return str;
            str += kytuSoLe;

            for (int i = 0; i < soLe; i++)
            {
                str += "#";
            }
            return str;
        }

        /// <summary>
        /// Tạo maska định dang
        /// chieudai=6, sole=1 =>###,###.#
        /// chieudai=6, sole=2 =>###,###.##
        /// </summary>
        public string TaoMaskDinhDangSo(Int32 chieudai, Int32 sole)
        {
            string str = string.Empty;
            Int32 j = 0;
            // Builds from right to left, putting a separator before every third '#'. chieudai 6
            // gives ',###,###', whose leading separator is removed to leave '###,###', and sole 1
            // then adds '.#'.
            for (int i = 0; i < chieudai; i++)
            {
                j++;
                str = "#" + str;
                if (j == 3)
                {
                    str = "," + str;
                    j = 0;
                }
            }
            if (str.Substring(0, 1) == ",")
                str = str.Substring(1);

            if (sole == 0)
                return str;

            str += ".";
            for (int i = 0; i < sole; i++)
            {
                str += "#";
            }

            return str;
        }

        /// <summary>
        ///  Tạo maska định dang
        ///  ###,###.#
        ///  ",", "."
        /// </summary>
        public string TaoMaskDinhDangSo(int chieudai, int sole, Char kytuCach, Char kytuSoLe)
        {
            string str = string.Empty;
            Int32 j = 0;
            // Same right-to-left build with separators chosen by the caller, e.g. (6, 2, '.', ',')
            // gives '###.###,##'.
            for (int i = 0; i < chieudai; i++)
            {
                j++;
                str = "#" + str;
                if (j == 3)
                {
                    str = kytuCach + str;
                    j = 0;
                }
            }
            if (str.Substring(0, 1) == kytuCach.ToString())
                str = str.Substring(1);

            if (sole == 0)
                return str;

            str = str + kytuSoLe;
            for (int i = 0; i < sole; i++)
            {
                str += "#";
            }

            return str;
        }
        #endregion
        #region Hàm XuLySoAm
        public string XuLySoAm(string dinhDang)
        {
            // Appends a negative section that repeats the format inside parentheses, matching the
            // flag in TaoFormatDinhDangSo.
            return dinhDang + ";(" + dinhDang + ")";
        }
        #endregion
    }
}
