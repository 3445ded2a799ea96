using System;
using System.Security.Cryptography;
using System.Text;

namespace Levélleső
{
    /// <summary>
    /// AES encryption of the settings file's strings, with a key derived from a pass phrase.
    /// </summary>
    class Titkosító
    {
        const int sóHossz = 16;
        const int iterációk = 1000;

        /// <summary>
        /// Encrypts with a keySize-bit key; the result is base64 of the salt, the IV and the cipher text.
        /// </summary>
        public string Encrypt(string text, string passPhrase, int keySize)
        {
            byte[] só = new byte[sóHossz];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(só);
            }
            using (Aes aes = Aes.Create())
            {
                aes.Key = new Rfc2898DeriveBytes(passPhrase, só, iterációk).GetBytes(keySize / 8);
                aes.GenerateIV();
                byte[] szöveg = Encoding.UTF8.GetBytes(text);
                byte[] titkos = aes.CreateEncryptor().TransformFinalBlock(szöveg, 0, szöveg.Length);

                byte[] eredmény = new byte[sóHossz + aes.IV.Length + titkos.Length];
                só.CopyTo(eredmény, 0);
                aes.IV.CopyTo(eredmény, sóHossz);
                titkos.CopyTo(eredmény, sóHossz + aes.IV.Length);
                return Convert.ToBase64String(eredmény);
            }
        }

        /// <summary>
        /// Gives back what Encrypt was given with the same pass phrase and key size.
        /// </summary>
        public string Decrypt(string text, string passPhrase, int keySize)
        {
            byte[] adat = Convert.FromBase64String(text);
            byte[] só = new byte[sóHossz];
            Array.Copy(adat, só, sóHossz);
            using (Aes aes = Aes.Create())
            {
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(adat, sóHossz, iv, 0, iv.Length);
                aes.Key = new Rfc2898DeriveBytes(passPhrase, só, iterációk).GetBytes(keySize / 8);
                aes.IV = iv;
                int kezdet = sóHossz + iv.Length;
                byte[] szöveg = aes.CreateDecryptor().TransformFinalBlock(adat, kezdet, adat.Length - kezdet);
                return Encoding.UTF8.GetString(szöveg);
            }
        }

        /// <summary>
        /// The SHA-1 of the text's bytes as a hex string.
        /// </summary>
        public static string CalculateSHA1(string text, Encoding encoding)
        {
            using (SHA1 sha1 = SHA1.Create())
            {
                return BitConverter.ToString(sha1.ComputeHash(encoding.GetBytes(text))).Replace("-", "");
            }
        }
    }
}
