/*
 * Both methods stream the DataSet's XML through a CryptoStream over the file, using the key and IV
 * fixed once in the constructor, so a file reads back only with an instance built from the same
 * user and password.
 */
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace TaldaVia
{
    /// <summary>
    /// Чтение и запись DataSet в XML-файл, зашифрованный AES;
    /// ключ и вектор выводятся из пользователя и пароля
    /// </summary>
    public class XmlEncryptor
    {
        private readonly byte[] _key;
        private readonly byte[] _iv;

        public XmlEncryptor(string user, string password) {
            // The salt is the SHA-256 hash of the UTF-8 user name, and PBKDF2 runs 1000 iterations
            // over the password.
            using (var lSha = SHA256.Create())
            using (var lDerive = new Rfc2898DeriveBytes(password, lSha.ComputeHash(Encoding.UTF8.GetBytes(user)), 1000)) {
                // Key and IV come from one derivation stream: the first 32 bytes form an AES-256
                // key, the next 16 the IV, so this order decides both values.
                _key = lDerive.GetBytes(32);
                _iv = lDerive.GetBytes(16);
            }
        }

        public void WriteEncryptedXml(DataSet ds, string filename) {
            using (var lAes = Aes.Create())
            using (var lFile = File.Create(filename))
            using (var lCrypto = new CryptoStream(lFile, lAes.CreateEncryptor(_key, _iv), CryptoStreamMode.Write))
                ds.WriteXml(lCrypto);
        }

        public void ReadEncryptedXml(DataSet ds, string filename) {
            using (var lAes = Aes.Create())
            using (var lFile = File.OpenRead(filename))
            using (var lCrypto = new CryptoStream(lFile, lAes.CreateDecryptor(_key, _iv), CryptoStreamMode.Read))
                ds.ReadXml(lCrypto);
        }
    }
}
