/*
 * Encrypts and decrypts UTF-8 text with AES, passing ciphertext, IV and salt as Base64 strings.
 * Initialize must run first: it derives the key from a passphrase and salt and creates the Aes
 * instance shared by Encrypt and Decrypt. It also returns that instance's random IV. Each Encrypt
 * or Decrypt call sets an IV on the shared instance, then streams the bytes through a
 * CryptoStream.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using ValteMex.KiwiSyslog.WebAccess.Cryptography.Interfaces;

namespace ValteMex.KiwiSyslog.WebAccess.Cryptography.Implementation
{
    public class KiwiSyslogAes : ISymmetricAlgorithm
    {
        public const string ctDBPassPhrase = "Kiwi Syslog Password Check";
        private Aes m_Aes;

        public string Decrypt(string ciphertext, string iv)
        {
            // The IV is stored on the shared instance, so it must match the IV passed to Encrypt
            // for this ciphertext.
            m_Aes.IV = Convert.FromBase64String(iv);
            MemoryStream msDecrypt = new MemoryStream();
            using CryptoStream decStream = new CryptoStream(msDecrypt, m_Aes.CreateDecryptor(), CryptoStreamMode.Write);
            byte[] bytes = Convert.FromBase64String(ciphertext);
            decStream.Write(bytes, 0, bytes.Length);
            decStream.Flush();
            // Closing writes the final block, and ToArray still works on the closed MemoryStream.
            decStream.Close();
            UTF8Encoding utf8 = new UTF8Encoding(false);
            // Encrypt pads with zero bytes, so they are taken off the text again.
            return utf8.GetString(msDecrypt.ToArray()).TrimEnd('\0');
        }

        public string Encrypt(string plaintext, string iv)
        {
            m_Aes.IV = Convert.FromBase64String(iv);
            MemoryStream msEncrypt = new MemoryStream();
            CryptoStream encStream = new CryptoStream(msEncrypt, m_Aes.CreateEncryptor(), CryptoStreamMode.Write);
            UTF8Encoding utf8 = new UTF8Encoding(false);
            byte[] bytes = utf8.GetBytes(plaintext);
            encStream.Write(bytes, 0, bytes.Length);
            // Zero padding fills out the last block, so 5 UTF-8 bytes become 16 bytes of
            // ciphertext.
            encStream.FlushFinalBlock();
            encStream.Close();
            return Convert.ToBase64String(msEncrypt.ToArray());
        }

        public string Initialize(string param, string salt)
        {
            int iterations = 1000;
            using (Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(param, Convert.FromBase64String(salt), iterations))
            {
                m_Aes = Aes.Create();
                m_Aes.Padding = PaddingMode.Zeros;
                m_Aes.Key = key.GetBytes(16); //128 128 / 8 =16
                // Aes.Create makes a random IV, and callers keep this Base64 value for Encrypt and
                // Decrypt.
                return Convert.ToBase64String(m_Aes.IV);
            }
        }

        public string GenerateSalt()
        {
            // Eight random bytes encode to a 12-character Base64 salt.
            byte[] saltBytes = new byte[8];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(saltBytes);
            }
            return Convert.ToBase64String(saltBytes);
        }

        public string GetDBPassPhrase { get { return ctDBPassPhrase; } }
    }
}
