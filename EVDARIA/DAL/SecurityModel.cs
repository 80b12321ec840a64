using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace EVDARIA.DAL
{
    /// <summary>
    /// Encryption of the store files: AES-256 in CBC mode with a random IV and an HMAC-SHA256 tag,
    /// both keys derived from a password (the store's default one unless a password is given).
    /// The text is Base64 of IV, cipher text and tag.
    /// </summary>
    public class SecurityModel
    {
        private const string _defaultPassword = "EVDARIA.DAL.SecurityModel.StoreKey";
        private static readonly byte[] _salt = Encoding.UTF8.GetBytes("EVDARIA.DAL.Salt");

        public string EncryptToString(string nText)
        {
            return EncryptToString(nText, _defaultPassword);
        }

        public string EncryptToString(string nText, string nPassword)
        {
            byte[] lKeys = DeriveKeys(nPassword);
            using (Aes lAes = Aes.Create())
            {
                lAes.Key = lKeys.Take(32).ToArray();
                lAes.GenerateIV();
                byte[] lPlain = Encoding.UTF8.GetBytes(nText);
                byte[] lCipher = lAes.CreateEncryptor().TransformFinalBlock(lPlain, 0, lPlain.Length);
                byte[] lBody = lAes.IV.Concat(lCipher).ToArray();
                return Convert.ToBase64String(lBody.Concat(Tag(lKeys, lBody)).ToArray());
            }
        }

        /// <summary>
        /// Throws CryptographicException when the text was not encrypted with that password.
        /// </summary>
        public string Decrypt(string nText, string nPassword = _defaultPassword)
        {
            byte[] lKeys = DeriveKeys(nPassword);
            byte[] lAll = Convert.FromBase64String(nText.Trim());
            if (lAll.Length < 64)
                throw new CryptographicException("The text is not an encrypted store file.");
            byte[] lBody = lAll.Take(lAll.Length - 32).ToArray();
            if (!Tag(lKeys, lBody).SequenceEqual(lAll.Skip(lAll.Length - 32)))
                throw new CryptographicException("The text was encrypted with another password.");
            using (Aes lAes = Aes.Create())
            {
                lAes.Key = lKeys.Take(32).ToArray();
                lAes.IV = lBody.Take(16).ToArray();
                byte[] lPlain = lAes.CreateDecryptor().TransformFinalBlock(lBody, 16, lBody.Length - 16);
                return Encoding.UTF8.GetString(lPlain);
            }
        }

        private static byte[] DeriveKeys(string nPassword)
        {
            using (Rfc2898DeriveBytes lDerive = new Rfc2898DeriveBytes(nPassword, _salt, 10000))
                return lDerive.GetBytes(64);
        }

        private static byte[] Tag(byte[] nKeys, byte[] nBody)
        {
            using (HMACSHA256 lMac = new HMACSHA256(nKeys.Skip(32).ToArray()))
                return lMac.ComputeHash(nBody);
        }
    }
}
