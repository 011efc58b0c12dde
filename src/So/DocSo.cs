/*
 * Provides number helpers, chiefly turning a digit string into Vietnamese words for money amounts.
 * getDocSo strips leading zeros and sends one to three digits to motso, haiso or baso. Longer
 * strings go to nhieuso, which reads three-digit groups from the right, adds a scale word from
 * kieuchen, then trims all-zero trailing groups in XyLySoChan. The result is capitalised and ends
 * with a currency word. getDocSo_SoLe reads the parts before and after a decimal separator
 * separately and joins them with 'phẩy'.
 */
using System;
using System.Data.SqlClient;

namespace RenviRex
{
    public class DocSo
    {
        public static int TaoDaySoNgauNhien(int min, int max)
        {
            // Random.Next excludes max, so the result lies between min and max-1; a new generator
            // is created on every call.
            Random r = new Random();
            return r.Next(min, max);
        }

        public static double Convert_Object_To_Number_Double(object ob)
        {
            if (ob == DBNull.Value)
                return 0;
            return Convert.ToDouble(ob);
        }

        /// <summary>
        /// 1->A, 2->B....
        /// </summary>
        public static String TaoRaChuHoa_TuConSo(Int32 so)
        {
            // Numbers 1 to 12 map to letters with J skipped (10 gives K); any other value returns
            // an empty string.
            String a = String.Empty;
            if (so == 1) a = "A";
            if (so == 2) a = "B";
            if (so == 3) a = "C";
            if (so == 4) a = "D";
            if (so == 5) a = "E";
            if (so == 6) a = "F";
            if (so == 7) a = "G";
            if (so == 8) a = "H";
            if (so == 9) a = "I";
            if (so == 10) a = "K";
            if (so == 11) a = "L";
            if (so == 12) a = "M";
            return a;
        }

        /// <summary>
        /// tạo ra dãy số 0;
        /// </summary>
        public static String TaoRaDaySoKhong(int len)
        {
            String s = String.Empty;
            for (int i = 0; i < len; i++)
            {
                s += "0";
            }
            return s;
        }

        /// <summary>
        /// Làm tròn số tiền
        /// 844.120=844.000
        /// 844.500=844.500
        /// 844.550=844.500
        /// 866.321=866.000
        /// </summary>
        public static double lamChanSoTien(double soTien)
        {
            try
            {
                // Trace for 844550: it stays 844550 after truncation and splits into '844' and
                // '550'. Since 550 is at least 500 the tail becomes '500', giving 844500. A value
                // with fewer than three digits makes Substring throw, and the catch returns 0.
                soTien = Math.Truncate(soTien);
                String str = soTien.ToString().Substring(0, soTien.ToString().Length - 3);
                String str2 = soTien.ToString().Substring(soTien.ToString().Length - 3);
                if (Convert.ToDouble(str2) < 500)
                    str2 = "000";
                else
                    str2 = "500";
                return Convert.ToDouble(str + str2);
            }
            catch
            {
                return 0;
            }
        }

        public static String getDocSo(string s)
        {
            String Rs = "";
            if (s != "")
            {
                // '-- XOA BO SO 0 PHIA TRUOC
                s = xoasokhong(s);
                // The length after stripping picks the reader. For example, '0015' becomes '15'
                // and goes to haiso, giving ' mười lăm', which is then trimmed, given ' đồng' and
                // capitalised to 'Mười lăm đồng'.
                switch (s.Length)
                {
                    case 1:
                        Rs = motso(s);
                        break;
                    case 2:
                        Rs = haiso(s);
                        break;
                    case 3:
                        Rs = baso(s);
                        break;
                    default:
                        Rs = nhieuso(s, s.Length);
                        break;
                }
            }
            Rs = Rs.Trim();
            // nhieuso already places 'đồng' after the last group, so the word is appended here for
            // one to three digits or when XyLySoChan trimmed it away.
            if (!Rs.Contains("đồng"))
                Rs = Rs + " đồng";
            string str = Rs.Substring(0, 1).ToUpper();
            Rs = str + Rs.Substring(1);
            return (Rs);
        }

        public static String getDocSo(string s, String loaiTienTe)
        {
            String Rs = "";
            if (s != "")
            {
                // '-- XOA BO SO 0 PHIA TRUOC
                s = xoasokhong(s);
                switch (s.Length)
                {
                    case 1:
                        Rs = motso(s);
                        break;
                    case 2:
                        Rs = haiso(s);
                        break;
                    case 3:
                        Rs = baso(s);
                        break;
                    default:
                        Rs = nhieuso(s, s.Length);
                        break;
                }
            }
            // Every 'đồng' produced by the readers is swapped for the requested currency word
            // before the same append-if-missing check.
            Rs = Rs.Replace("đồng", loaiTienTe).Trim();
            if (!Rs.Contains(loaiTienTe))
                Rs = Rs + " " + loaiTienTe;
            string str = Rs.Substring(0, 1).ToUpper();
            Rs = str + Rs.Substring(1);
            return (Rs);
        }

        /// <summary>
        /// Đọc chuổi và trả về câu tiếng việt
        /// 36.15, loaiTienTe="đồng", =>Ba mươi sáu phẩy mười lăm đồng
        /// </summary>
        /// <param name="s">Số</param>
        /// <param name="loaiTienTe">Đồng</param>
        /// <param name="dauCachSoLe">Dấu cách số lẽ là dấu phẩy</param>
        public static String getDocSo_SoLe(string s, String loaiTienTe, String dauCachSoLe)
        {
            String Rs = "";
            String pha1, pha2;
            if (s.Contains(dauCachSoLe))
            {
                pha1 = s.Split(Convert.ToChar(dauCachSoLe))[0];
                pha2 = s.Split(Convert.ToChar(dauCachSoLe))[1];
            }
            else
            {
                pha1 = s;
                pha2 = string.Empty;
            }

            if (pha1 != "")
            {
                s = getDocSo(pha1);
            }
            Rs = s.Trim();
            //xóa chứ " đồng" nên chạy được
            Rs = Rs.Substring(0, Rs.Length - 5);
            // Trace for '36.15' with '.': the integer part reads 'Ba mươi sáu' and the fraction
            // '15' reads 'Mười lăm'. The fraction is lower-cased and joined as 'Ba mươi sáu phẩy
            // mười lăm', and the currency word is appended last.
            if (pha2.Length > 0)
            {
                //số 0 đứng đầu phần lẻ vẫn đọc: 05 => không năm
                String soKhong = System.Text.RegularExpressions.Regex.Match(pha2, "^0+(?=[1-9])").Value.Replace("0", "không ");
                // The regex takes only zeros that come before a non-zero digit, so '05' yields
                // 'không ', while '00' yields nothing and getDocSo reads it as 'không'.
                pha2 = getDocSo(pha2);
                pha2 = pha2.Substring(0, pha2.Length - 5);
                Rs = Rs + " phẩy " + soKhong + pha2.ToLower();
            }
            if (!Rs.Contains(loaiTienTe))
                Rs = Rs + " " + loaiTienTe;

            string str = Rs.Substring(0, 1).ToUpper();
            Rs = str + Rs.Substring(1);
            return (Rs);
        }

        #region Lab
        public static String motso(String bienso)
        {
            // Any string other than a single digit 0 to 9 reads as 'không'.
            switch (bienso)
            {
                case "0":
                    return "không";
                case "1":
                    return "một";
                case "2":
                    return "hai";
                case "3":
                    return "ba";
                case "4":
                    return "bốn";
                case "5":
                    return "năm";
                case "6":
                    return "sáu";
                case "7":
                    return "bảy";
                case "8":
                    return "tám";
                case "9":
                    return "chín";
                default:
                    return "không";
            }
        }

        public static String haiso(string bienso)
        {
            string Bienlaptam;
            // Expects exactly two digits, and results may carry edge spaces that callers remove
            // with Trim or XyLySoChan. Examples: '10' gives ' mười ', '20' gives 'hai mươi ', '21'
            // gives 'hai mươi mốt', '15' gives ' mười lăm'.
            Bienlaptam = " mười ";
            if ((bienso.Substring(1, 1) == "0") && (bienso.Substring(0, 1) != "1"))
                Bienlaptam = motso(bienso.Substring(0, 1)) + " mươi ";
            if ((bienso.Substring(1, 1) != "0"))
            {
                switch (bienso.Substring(1, 1))
                {
                    case "5":
                        if (bienso.Substring(0, 1) == "1")
                        {
                            Bienlaptam = " mười lăm";
                            break;
                        }
                        Bienlaptam = motso(bienso.Substring(0, 1)) + " mươi lăm";
                        break;
                    case "1":
                        if (bienso.Substring(0, 1) == "1")
                        {
                            Bienlaptam = " mười một";
                            break;
                        }
                        Bienlaptam = motso(bienso.Substring(0, 1)) + " mươi mốt";
                        break;
                    default:
                        if (bienso.Substring(0, 1) == "1")
                            Bienlaptam = " mười " + motso(bienso.Substring(1, 1));
                        else
                            Bienlaptam = motso(bienso.Substring(0, 1)) + " mươi " + motso(bienso.Substring(1, 1));
                        break;
                }
            }
            return Bienlaptam;

        }

        public static String baso(string bienso)
        {
            string Bienlaptam;
            // The initial value is always overwritten. With a zero middle digit, a non-zero last
            // digit adds 'trăm lẻ' ('105' gives 'một trăm lẻ năm') and otherwise the text ends at
            // 'trăm' ('100'). With a non-zero middle digit, the last two digits go to haiso ('250'
            // gives 'hai trăm năm mươi ').
            Bienlaptam = "trăm";
            if (bienso.Substring(1, 1) == "0")
            {
                if (bienso.Substring(2, 1) == "0")
                    Bienlaptam = motso(bienso.Substring(0, 1)) + " trăm ";
                else
                    Bienlaptam = motso(bienso.Substring(0, 1)) + " trăm lẻ " + motso(bienso.Substring(2, 1));
            }
            else
            {
                Bienlaptam = motso(bienso.Substring(0, 1)) + " trăm " + haiso(bienso.Substring(1, 2));
            }
            return Bienlaptam;
        }

        private static string xoasokhong(string tam)
        {
            // Removes leading '0' characters but keeps the last one, so '0005' becomes '5' and
            // '000' becomes '0'; getDocSo checks for empty input before calling this.
            while (tam[0] == '0')
            {
                if (tam.Length > 1)
                    tam = tam.Substring(1, tam.Length - 1);
                else
                {
                    break;
                }
            }
            return tam;
        }

        private static string kieuchen(int tam)
        {
            switch (tam)
            {
                case 0:
                    return (" đồng ");
                case 1:
                    return (" nghìn ");
                case 2:
                    return (" triệu ");
                case 3:
                    return (" tỷ ");
                default:
                    return "";
            }
        }

        private static string nhieuso(string bienso, int dodai)
        {
            string Bienlaptam = "";
            string Doctam = "";
            int dem = 0;
            // Only getDocSo calls this, and only for four or more digits, so the loop runs at
            // least once and the rightmost group takes ' đồng '.
            while (dodai > 3)
            {
                Doctam = baso(bienso.Substring(bienso.Length - 3, 3));
                bienso = bienso.Substring(0, bienso.Length - 3);
                Bienlaptam = Doctam + kieuchen(dem) + Bienlaptam;
                dem++;
                // After tỷ the index wraps to 1, not 0, so 'đồng' appears only once and a fifth
                // group reads as nghìn again; in '1000000000000' the leading 1 reads as 'một
                // nghìn'.
                if (dem > 3)
                    dem = 1;
                if (dodai > 3)
                    dodai = dodai - 3;
            }
            if (dodai == 1)
                Bienlaptam = motso(bienso) + kieuchen(dem) + Bienlaptam;
            if (dodai == 2)
                Bienlaptam = haiso(bienso) + kieuchen(dem) + Bienlaptam;
            if (dodai == 3)
                Bienlaptam = baso(bienso) + kieuchen(dem) + Bienlaptam;

            //xy ly so chẵn
            Bienlaptam = XyLySoChan(Bienlaptam);
            return Bienlaptam;
        }

        private static String XyLySoChan(String biendoc)
        {
            // Collapses the double spaces left where group and scale words meet. Trace for
            // '1000000': 'một triệu không trăm nghìn không trăm đồng ' loses 'không trăm đồng '
            // and then 'không trăm nghìn ', leaving 'một triệu '.
            biendoc = biendoc.Replace("  ", " ");
            String strKhong_DONG = "không trăm đồng";
            String strKhong_NGHIN = "không trăm nghìn";
            if (biendoc.Contains(strKhong_DONG))
            {
                // 'đồng' occurs once and only at the end, so cutting the phrase length plus one
                // trailing space from the end removes exactly the matched text.
                biendoc = biendoc.Substring(0, biendoc.Length - strKhong_DONG.Length - 1);//cat chuoi
            }
            if (biendoc.EndsWith(strKhong_NGHIN + " "))
            {
                biendoc = biendoc.Substring(0, biendoc.Length - strKhong_NGHIN.Length - 1);//cat chuoi
            }


            return biendoc;
        }

        #endregion

    }


}
