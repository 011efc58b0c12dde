using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;


namespace RenviRex
{
    /// <summary>
    /// Summary description for MaHoa .
    /// </summary>
    public class MaHoa
    {

        /// <summary> 
        /// Hàm mã hóa nhận tham số chuỗi và từ khóa 
        /// </summary> 
        /// <param name="Message">Chuỗi cần mã hóa</param> 
        /// <param name="Passphrase">Chuỗi dùng để mã hóa</param> 
        /// <returns> Chuỗi đã mã hóa</returns> 
        static public string EncryptString(string Message, string Passphrase)
        {
            byte[] Results;
            System.Text.UTF8Encoding UTF8 = new System.Text.UTF8Encoding();

            // Băm chuỗi Passphrase và viết kết quả ra mãng byte unicode 
            MD5CryptoServiceProvider HashProvider = new MD5CryptoServiceProvider();
            // MD5 gives 16 bytes, which TripleDES takes as a two-part key. The same passphrase
            // always yields the same key, so encryption and decryption need the identical string.
            byte[] TDESKey = HashProvider.ComputeHash(UTF8.GetBytes(Passphrase));

            TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider();
            TDESAlgorithm.Key = TDESKey;
            // ECB with PKCS7 must match the settings in DecryptString, or decryption fails.
            TDESAlgorithm.Mode = CipherMode.ECB;
            TDESAlgorithm.Padding = PaddingMode.PKCS7;

            // A null Message throws here, before the try.
            byte[] DataToEncrypt = UTF8.GetBytes(Message);

            try
            {
                ICryptoTransform Encryptor = TDESAlgorithm.CreateEncryptor();
                // PKCS7 pads to the next 8-byte block and adds a full block when the data is
                // already aligned. So 5 bytes give 8 and 8 bytes give 16, which are 12 and 24
                // Base64 characters.
                Results = Encryptor.TransformFinalBlock(DataToEncrypt, 0, DataToEncrypt.Length);
            }
            finally
            {
                // Runs even when the transform throws, so both providers are cleared either way.
                TDESAlgorithm.Clear();
                HashProvider.Clear();
            }
            return Convert.ToBase64String(Results);
        }

        /// <summary> 
        /// Hàm giải mã nhận tham số là chuỗi cần giải và chuỗi giải mã 
        /// </summary> 
        /// <param name="Message">Chuỗi đã mã hóa</param> 
        /// <param name="Passphrase">Chuỗi dùng để giải mã</param> 
        /// <returns> Chuỗi đã giải mã</returns> 
        static public string DecryptString(string Message, string Passphrase)
        {
            // Any failure returns String.Empty, which cannot be told apart from an encrypted empty
            // string. Failures include null or non-Base64 input and data that cannot be decrypted
            // or unpadded.
            try
            {
                byte[] Results;
                System.Text.UTF8Encoding UTF8 = new System.Text.UTF8Encoding();

                // băm chuỗi Passphrase và viết kết quả vào mãng byte unicode 
                MD5CryptoServiceProvider HashProvider = new MD5CryptoServiceProvider();
                byte[] TDESKey = HashProvider.ComputeHash(UTF8.GetBytes(Passphrase));

                TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider();
                TDESAlgorithm.Key = TDESKey;
                TDESAlgorithm.Mode = CipherMode.ECB;
                TDESAlgorithm.Padding = PaddingMode.PKCS7;

                //giải mã

                byte[] DataToDecrypt = Convert.FromBase64String(Message);
                try
                {
                    ICryptoTransform Decryptor = TDESAlgorithm.CreateDecryptor();
                    Results = Decryptor.TransformFinalBlock(DataToDecrypt, 0, DataToDecrypt.Length);
                }
                finally
                {
                    TDESAlgorithm.Clear();
                    HashProvider.Clear();
                }
                return UTF8.GetString(Results);
            }
            catch { return String.Empty; }
        }
    }
}
