/*
 * Turns text into a fixed-length digest: the input's UTF-16 little-endian bytes are hashed with
 * SHA-1, and the 20-byte result becomes a 28-character Base64 string; null input throws.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace HCCalc.Utils
{
    public class Encrypt
    {
        public static string EncryptText(string plainText)
        {
            if (plainText == null)
            {
                throw new ArgumentNullException("plainText");
            }

            byte[] bytes = Encoding.Unicode.GetBytes(plainText);

            HashAlgorithm algorithm = HashAlgorithm.Create("SHA1");

            byte[] hash = algorithm.ComputeHash(bytes);

            return Convert.ToBase64String(hash);
        }      
    }
}
