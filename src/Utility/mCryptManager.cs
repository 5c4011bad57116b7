using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace EllaFen.Utility
{
    /// <summary>
    /// Reversible text cipher (AES-256, CBC) with two fixed key sets, chosen by nKeyIndex 0 or 1.
    /// The same text and index always give the same Base64 text.
    /// </summary>
    class mCryptManager
    {
        private static readonly string[] m_strKeySeed = { "EllaFen.Crypt.Key0", "EllaFen.Crypt.Key1" };

        private static SymmetricAlgorithm CreateAlgorithm(int nKeyIndex)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(m_strKeySeed[nKeyIndex]));
                byte[] iv = new byte[16];
                Array.Copy(sha.ComputeHash(hash), iv, 16);
                Aes aes = Aes.Create();
                aes.Key = hash;
                aes.IV = iv;
                return aes;
            }
        }
        //----------------------------------------------------------------------

        /// <summary>
        /// Returns null for null, so a failed decrypt never equals a cipher.
        /// </summary>
        public static string EncryptString(string strText, int nKeyIndex)
        {
            if (strText == null)
            {
                return null;
            }

            using (SymmetricAlgorithm alg = CreateAlgorithm(nKeyIndex))
            using (ICryptoTransform enc = alg.CreateEncryptor())
            {
                byte[] data = Encoding.UTF8.GetBytes(strText);
                return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
            }
        }
        //----------------------------------------------------------------------

        /// <summary>
        /// Returns null when strText is not a text encrypted with this index.
        /// </summary>
        public static string DecryptString(string strText, int nKeyIndex)
        {
            try
            {
                using (SymmetricAlgorithm alg = CreateAlgorithm(nKeyIndex))
                using (ICryptoTransform dec = alg.CreateDecryptor())
                {
                    byte[] data = Convert.FromBase64String(strText);
                    return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 0, data.Length));
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        //----------------------------------------------------------------------
    }
}
