/*
 * Protects passwords with Windows DPAPI under machine scope, so any account on the producing
 * machine can decrypt them, and no other machine can. Encryption draws 16 random entropy bytes and
 * stores them after the ciphertext as base64(cipher)*base64(entropy). Decryption splits on '*' and
 * passes the entropy back.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using DevExpress.Persistent.Base;

namespace Fentania.Security {
    public class FentaniaPasswordCryptographer : PasswordCryptographer {
        private const char delim = '*';
        public string EncryptPassword(string password) {
            byte[] entropy = new byte[16];
            new RNGCryptoServiceProvider().GetBytes(entropy);
            return EncryptPassword(password, entropy);
        }
        public string EncryptPassword(string password, byte[] entropy) {
            byte[] encrypted = ProtectedData.Protect(Encoding.UTF8.GetBytes(password), entropy, DataProtectionScope.LocalMachine);
            return Convert.ToBase64String(encrypted) + delim + Convert.ToBase64String(entropy);
        }
        public string DecryptPassword(string encryptedPassword) {
            string[] parts = encryptedPassword.Split(new char[] { delim });
            if(parts.Length == 0) {
                return string.Empty;
            }
            // A value without '*' is returned unchanged as plain text. With more than one '*', the
            // parts after the second are ignored.
            if(parts.Length == 1) {
                return parts[0];
            }
            byte[] entropy = Convert.FromBase64String(parts[1]);
            return DecryptPassword(parts[0], entropy);
        }
        public string DecryptPassword(string encryptedPassword, byte[] entropy) {
            byte[] decrypted = ProtectedData.Unprotect(Convert.FromBase64String(encryptedPassword), entropy, DataProtectionScope.LocalMachine);
            return Encoding.UTF8.GetString(decrypted);
        }
    }
}
