using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace WelteRa
{
    // AES-256-CBC; the random IV is written before the cipher text.
    // The key is made at random once and kept beside the add-in, protected for the current user (DPAPI).
    public static class AESEncryption
    {
        public static readonly String keys = LoadKeys();

        private static String LoadKeys()
        {
            String keyFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WelteRa.key");
            if (!File.Exists(keyFile))
            {
                byte[] randomBuffer = new byte[24];
                using (RandomNumberGenerator random = RandomNumberGenerator.Create())
                {
                    random.GetBytes(randomBuffer);
                }
                byte[] keyBuffer = Encoding.UTF8.GetBytes(Convert.ToBase64String(randomBuffer));
                File.WriteAllBytes(keyFile, ProtectedData.Protect(keyBuffer, null, DataProtectionScope.CurrentUser));
            }
            return Encoding.UTF8.GetString(ProtectedData.Unprotect(File.ReadAllBytes(keyFile), null, DataProtectionScope.CurrentUser));
        }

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
