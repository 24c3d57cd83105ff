/*
 * Hashes strings with MD5 and encrypts or decrypts strings with TripleDES under a key derived from
 * a fixed key string. Encrypt returns Base64 of the cipher bytes of the UTF-8 input, and Decrypt
 * reverses it when the key string and settings match.
 */
using ElleDor;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace TalneTor
{
    public static class HasMethod
    {
        /// <summary>
        /// Writes the 16-byte digest as two lowercase hex digits per byte, 32 characters in all.
        /// The input is encoded with Encoding.Default, not the UTF-8 used below.
        /// </summary>
        public static string GetMD5(string input)
        {
            MD5 md5 = System.Security.Cryptography.MD5.Create();
            byte[] hash = md5.ComputeHash(System.Text.Encoding.Default.GetBytes(input));
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("x2"));
            }
            return sb.ToString();
        }

        public static string Encrypt(string toEncrypt)
        {
            byte[] keyArray;
            byte[] toEncryptArray = System.Text.Encoding.UTF8.GetBytes(toEncrypt);
            string mKey = "<SECURITY_KEY>";
            var hashmd5 = new MD5CryptoServiceProvider();
            // The MD5 digest of the key string is 16 bytes, which TripleDES takes as its key. ECB
            // with PKCS7 pads to whole 8-byte blocks: 5 input bytes give 8 cipher bytes and 12
            // Base64 characters, while 8 bytes gain a full extra block.
            keyArray = hashmd5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(mKey));
            var tDes = new TripleDESCryptoServiceProvider();
            tDes.Key = keyArray;
            tDes.Mode = CipherMode.ECB;
            tDes.Padding = PaddingMode.PKCS7;
            ICryptoTransform cTransform = tDes.CreateEncryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            return (Convert.ToBase64String(resultArray, 0, resultArray.Length));
        }
        public static string Decrypt(string toDecrypt)
        {
            byte[] keyArray;
            // FromBase64String throws FormatException on input that is not Base64.
            byte[] toEncryptArray = Convert.FromBase64String(toDecrypt);
            string mKey = "<SECURITY_KEY>";
            var hashmd5 = new MD5CryptoServiceProvider();
            keyArray = hashmd5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(mKey));
            var tDes = new TripleDESCryptoServiceProvider();
            tDes.Key = keyArray;
            tDes.Mode = CipherMode.ECB;
            tDes.Padding = PaddingMode.PKCS7;
            ICryptoTransform cTransform = tDes.CreateDecryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            return System.Text.UTF8Encoding.UTF8.GetString(resultArray);
        }
    }
}
