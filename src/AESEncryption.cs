using System;
using System.Security.Cryptography;
using System.Text;

namespace WelteRa
{
    // AES-256-CBC; the random IV is written before the cipher text.
    public static class AESEncryption
    {
        public static readonly String keys = "WelteRa#Contact@AES256-Key.2024!";

        public static byte[] AESEncrypt(String plainText, String key)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(key);
                byte[] plainBuffer = Encoding.UTF8.GetBytes(plainText);
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    byte[] cipherBuffer = encryptor.TransformFinalBlock(plainBuffer, 0, plainBuffer.Length);
                    byte[] result = new byte[aes.IV.Length + cipherBuffer.Length];
                    aes.IV.CopyTo(result, 0);
                    cipherBuffer.CopyTo(result, aes.IV.Length);
                    return result;
                }
            }
        }

        public static byte[] AESDecrypt(byte[] cipherBuffer, String key)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(key);
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(cipherBuffer, iv, iv.Length);
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    return decryptor.TransformFinalBlock(cipherBuffer, iv.Length, cipherBuffer.Length - iv.Length);
                }
            }
        }
    }
}
