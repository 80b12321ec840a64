/*
 * Holds a user's name, password and a list of KeyValueItem permissions. It also has a static
 * generator of random passwords drawn from uppercase letters and digits.
 */
namespace GalreRel {
    using System;
    using System.Collections.Generic;
    using System.Security.Cryptography;
    using System.Text;

    public class BrileVikUser {
        private string username; // Username
        private string password; // Password
        private List<KeyValueItem> permissions;

        /// <summary>
        /// Permissions starts as an empty list, so callers can add to it without a null check
        /// unless the setter later replaces it.
        /// </summary>
        public BrileVikUser() {
            this.permissions = new List<KeyValueItem>();
        }

        public string Username {
            get {
                return this.username;
            }
            set {
                this.username = value;
            }
        }

        public string Password {
            get {
                return this.password;
            }
            set {
                this.password = value;
            }
        }

        public List<KeyValueItem> Permissions {
            get {
                return this.permissions;
            }
            set {
                this.permissions = value;
            }
        }

        /// <summary>
        /// Fills one cryptographic random byte per character and maps each byte into the allowed
        /// set by remainder. A length of 0 returns an empty string, and a negative length fails
        /// when the arrays are created.
        /// </summary>
        public static string GetSystemPassword(int PasswordLength) {
            string _allowedChars = "ABCDEFGHJKLMNOPQRSTUVWXYZ0123456789";
            Byte[] randomBytes = new Byte[PasswordLength];
            char[] chars = new char[PasswordLength];
            int allowedCharCount = _allowedChars.Length;

            using (var rng = new RNGCryptoServiceProvider()) {
                rng.GetBytes(randomBytes);
            }

            for (int i = 0; i < PasswordLength; i++) {
                // Example: byte 200 gives 200 % 35 = 25, which picks '0', the first digit after
                // the 25 letters.
                chars[i] = _allowedChars[randomBytes[i] % allowedCharCount];
            }

            return new string(chars);
        }
    }
}
