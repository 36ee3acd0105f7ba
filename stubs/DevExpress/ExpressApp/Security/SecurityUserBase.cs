// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using DevExpress.Persistent.Base.Security;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.Security {
    // A stored user: its name, whether it may log on, and a salted hash of its password.
    public abstract class SecurityUserBase : BaseObject, ISecurityUser, IAuthenticationStandardUser, IAuthenticationActiveDirectoryUser {
        private const int SaltLength = 8;

        protected SecurityUserBase(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
            IsActive = true;
        }
        public string UserName {
            get { return GetPropertyValue<string>("UserName"); }
            set { SetPropertyValue("UserName", value); }
        }
        [Browsable(false), Size(SizeAttribute.Unlimited)]
        public string StoredPassword {
            get { return GetPropertyValue<string>("StoredPassword"); }
            set { SetPropertyValue("StoredPassword", value); }
        }
        public bool IsActive {
            get { return GetPropertyValue<bool>("IsActive"); }
            set { SetPropertyValue("IsActive", value); }
        }
        public bool ChangePasswordOnFirstLogon {
            get { return GetPropertyValue<bool>("ChangePasswordOnFirstLogon"); }
            set { SetPropertyValue("ChangePasswordOnFirstLogon", value); }
        }
        public void SetPassword(string password) {
            StoredPassword = GeneratePassword(password);
        }
        public bool ComparePassword(string password) {
            return ComparePassword(StoredPassword, password);
        }

        // An empty password is stored as an empty string; others as base64(salt + SHA-256(salt + password)).
        public static string GeneratePassword(string password) {
            if (string.IsNullOrEmpty(password)) return string.Empty;
            byte[] salt = new byte[SaltLength];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create()) random.GetBytes(salt);
            return Convert.ToBase64String(salt.Concat(Hash(salt, password)).ToArray());
        }
        public static bool ComparePassword(string storedPassword, string password) {
            if (string.IsNullOrEmpty(storedPassword)) return string.IsNullOrEmpty(password);
            if (string.IsNullOrEmpty(password)) return false;
            byte[] stored;
            try {
                stored = Convert.FromBase64String(storedPassword);
            }
            catch (FormatException) {
                return false;
            }
            if (stored.Length <= SaltLength) return false;
            byte[] salt = stored.Take(SaltLength).ToArray();
            return stored.Skip(SaltLength).SequenceEqual(Hash(salt, password));
        }
        private static byte[] Hash(byte[] salt, string password) {
            using (SHA256 sha = SHA256.Create()) return sha.ComputeHash(salt.Concat(Encoding.UTF8.GetBytes(password)).ToArray());
        }
    }
}
