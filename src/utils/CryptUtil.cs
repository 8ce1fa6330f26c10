/*
 * Hashes text into a lowercase hexadecimal MD5 string.
 */
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace elrivan.utils
{
    public class CryptUtil
    {
        /// <summary>
        /// UTF-8文本的MD5,小写十六进制
        /// </summary>
        public static string CalculateMD5(string text)
        {
            using (var md5 = MD5.Create())
            {
                // Each byte becomes two lowercase hex digits through "x2", so the result is always
                // 32 characters long; for example, byte 10 gives "0a".
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
            }
        }
    }
}
