// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DevExpress.ExpressApp.Security {
    // The user name and password a user logs on with.
    [Serializable]
    public class AuthenticationStandardLogonParameters : INotifyPropertyChanged, ISerializable {
        private string userName;
        private string password;

        public AuthenticationStandardLogonParameters() { }
        public AuthenticationStandardLogonParameters(string userName, string password) {
            this.userName = userName;
            this.password = password;
        }
        protected AuthenticationStandardLogonParameters(SerializationInfo info, StreamingContext context) {
            userName = info.GetString("UserName");
            password = info.GetString("Password");
        }
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        public string UserName {
            get { return userName; }
            set {
                if (userName == value) return;
                userName = value;
                RaisePropertyChanged("UserName");
            }
        }
        [PasswordPropertyText(true)]
        public string Password {
            get { return password; }
            set {
                if (password == value) return;
                password = value;
                RaisePropertyChanged("Password");
            }
        }
        public void GetObjectData(SerializationInfo info, StreamingContext context) {
            info.AddValue("UserName", userName);
            info.AddValue("Password", password);
        }
        protected void RaisePropertyChanged(string propertyName) {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    // The new password a user must choose when logging on.
    public class ChangePasswordOnLogonParameters {
        [PasswordPropertyText(true)]
        public string NewPassword { get; set; }
        [PasswordPropertyText(true)]
        public string ConfirmPassword { get; set; }
    }

    // The old and new password when a user changes it.
    public class ChangePasswordParameters {
        [PasswordPropertyText(true)]
        public string OldPassword { get; set; }
        [PasswordPropertyText(true)]
        public string NewPassword { get; set; }
        [PasswordPropertyText(true)]
        public string ConfirmPassword { get; set; }
    }
}
