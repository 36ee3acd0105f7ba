/*
 * Holds the logon form's user name, password, authentication type and remember-password flag, and
 * keeps them between sessions through SettingsStorage. On write, the current user's password goes
 * into a per-user dictionary only when RememberPassword is set and the type is Password; otherwise
 * that user's entry is dropped. The whole dictionary is then flattened into one string of
 * encrypted entries. On read, that string is parsed back into the dictionary and the password for
 * the loaded user name is restored, while binary serialization carries the authentication type
 * next to the base class data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Utils;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using System.Runtime.Serialization;
using Fentania.Security;

namespace Fentania.Security
{
    [Serializable]
    [NonPersistent]
    public class FentaniaAuthenticationLogonParameters : AuthenticationStandardLogonParameters, ICustomObjectSerialize, ISerializable
    {
        const string Delim = "|";
        const string Delim2 = ":";
        const string StoredPasswordsPath = "StoredPasswords";
        const string StoredPasswordsAttributeName = "Value";
        AuthenticationTypes authenticationType;
        bool rememberPassword;
        Dictionary<string, string> storedPasswords;

        public FentaniaAuthenticationLogonParameters()
        { }

        /// <summary>
        /// Binary deserialization enters here: the base constructor restores its own data and only
        /// the authentication type written by GetObjectData is read back.
        /// </summary>
        protected FentaniaAuthenticationLogonParameters(SerializationInfo info, StreamingContext context) : base(info, context) {
            AuthenticationType = (AuthenticationTypes)info.GetValue("authenticationType", typeof(AuthenticationTypes));
        }

        /// <summary>
        /// The key "authenticationType" must stay the same as the one the serialization constructor
        /// reads.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
            info.AddValue("authenticationType", authenticationType);
        }

        [DisplayName("Authentication")]
        public AuthenticationTypes AuthenticationType {
            get { return authenticationType; }
            // PropertyChanged is raised only on a real change, so bound editors are not notified
            // when the same value is assigned again.
            set {
                if (authenticationType == value)
                    return;
                authenticationType = value;
                RaisePropertyChanged("AuthenticationType");
            }
        }

        public bool RememberPassword {
            get { return rememberPassword; }
            set {
                if (rememberPassword == value)
                    return;
                rememberPassword = value;
                RaisePropertyChanged("RememberPassword");
            }
        }

        /// <summary>
        /// Returns null for a null name, before any settings have been read, or when the user has
        /// no remembered entry.
        /// </summary>
        public string GetPassword(string userName) {
            if (userName == null)
                return null;
            if(storedPasswords == null)
                return null;
            string result;
            storedPasswords.TryGetValue(userName, out result);
            return result;
        }

        /// <summary>
        /// Builds entries of the form base64(UTF-8 user name):encrypted password and joins them
        /// with the pipe; entries with a null key or null value are skipped. Base64 keeps a name
        /// containing ':' or '|' from breaking the split on read. Example: user "ab" gives the key
        /// "YWI=", so its entry is "YWI=:" followed by the cryptographer's output.
        /// </summary>
        string ConvertStoredPasswordsToString(Dictionary<string, string> storedPasswords) {
            var sl = new List<string>();
            var cr = new FentaniaPasswordCryptographer();
            foreach (var item in storedPasswords) {
                string key = null;
                if (item.Key != null)
                    key = Convert.ToBase64String(Encoding.UTF8.GetBytes(item.Key));
                if (item.Value != null && key != null)
                    sl.Add(String.Join(":", key, cr.EncryptPassword(item.Value)));
            }
            return String.Join(Delim, sl.ToArray());
        }

        /// <summary>
        /// Splits on the pipe, then splits each entry on the colon, and keeps only entries that
        /// give exactly two parts. A null or empty input yields an empty dictionary, never null,
        /// and ReadPropertyValues relies on that when it calls ContainsKey. A repeated user name
        /// overwrites the earlier entry.
        /// </summary>
        Dictionary<string, string> ConvertStringToStoredPasswords(string s) {
            var spd = new Dictionary<string, string>();
            if (!String.IsNullOrEmpty(s)) {
                var cr = new FentaniaPasswordCryptographer();
                foreach (var item in s.Split(Delim.ToCharArray())) {
                    var pair = item.Split(":".ToCharArray());
                    if (pair.Length == 2) {
                        var key = Encoding.UTF8.GetString(Convert.FromBase64String(pair[0]));
                        spd[key] = cr.DecryptPassword(pair[1]);
                    }
                }
            }
            return spd;
        }

        /// <summary>
        /// The user name is loaded before the dictionary so the matching password can be restored.
        /// Any exception, such as bad base64 or an unknown enum name, is logged as a warning and
        /// skips the remaining reads, so later properties keep their current values.
        /// </summary>
        void ICustomObjectSerialize.ReadPropertyValues(SettingsStorage storage) {
            try {
                UserName = storage.LoadOption("", "UserName");
                storedPasswords = ConvertStringToStoredPasswords(storage.LoadOption(StoredPasswordsPath, StoredPasswordsAttributeName));
                if (!String.IsNullOrWhiteSpace(UserName) && storedPasswords.ContainsKey(UserName))
                    Password = storedPasswords[UserName];
                string result = storage.LoadOption("", "AuthenticationType");
                if (!String.IsNullOrEmpty(result))
                    AuthenticationType = (AuthenticationTypes)Enum.Parse(typeof(AuthenticationTypes), result);
                RememberPassword = storage.LoadBoolOption("", "RememberPassword", false);
            } catch (Exception e) {
                Tracing.Tracer.LogWarning("Ошибка при чтении Logon параметров.\n{0}", e.ToString());
            }
        }

        /// <summary>
        /// Nothing is saved without a user name, so the previous settings stay as they are.
        /// Passwords of other users read earlier stay in the dictionary and are written back with
        /// it.
        /// </summary>
        void ICustomObjectSerialize.WritePropertyValues(SettingsStorage storage) {
            if (String.IsNullOrWhiteSpace(UserName))
                return;
            storage.SaveOption("", "UserName", UserName);
            if (storedPasswords == null)
                storedPasswords = new Dictionary<string, string>();
            // Only password logons are remembered; clearing RememberPassword or switching the type
            // removes this user's stored entry.
            if (RememberPassword && AuthenticationType == AuthenticationTypes.Password)
                storedPasswords[UserName] = Password;
            else if (storedPasswords.ContainsKey(UserName))
                storedPasswords.Remove(UserName);
            storage.SaveOption(StoredPasswordsPath, StoredPasswordsAttributeName, ConvertStoredPasswordsToString(storedPasswords));
            storage.SaveOption("", "AuthenticationType", AuthenticationType.ToString());
            storage.SaveOption("", "RememberPassword", RememberPassword.ToString());
        }
    }
}
