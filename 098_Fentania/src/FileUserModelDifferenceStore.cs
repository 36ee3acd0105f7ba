/*
 * Stores a user's model differences in a file named after the current security user and an
 * optional code, forwarding Name, Load and SaveDifference to a FileModelStore. The name is built
 * once, in the constructor.
 */
using System;
using System.IO;
using System.Security;
using System.Runtime.InteropServices;
using System.Text;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp.Model.NodeUpdaters;
namespace Fentania {
    public class FileUserModelDifferenceStore : ModelDifferenceStore {
        private readonly FileModelStore _fileModelStore;
        public FileUserModelDifferenceStore(string storePath, string code) {
            // The user and code segments are each added only when non-empty: user Admin and code
            // Win give "Model.User.Admin.Win", while with no user and no code the name is just
            // "Model.User".
            string name = "Model.User" +
                          (string.IsNullOrEmpty(SecuritySystem.CurrentUserName) ? String.Empty : "." + SecuritySystem.CurrentUserName) +
                          (string.IsNullOrEmpty(code) ? String.Empty : "." + code);
            // Sanitized first, because user names may contain characters that are not allowed in
            // file names.
            _fileModelStore = new FileModelStore(storePath, ConvertToValidFileName(name));
        }
        public override string Name {
            get { return _fileModelStore.Name; }
        }
        public override void Load(ModelApplicationBase model) {
            _fileModelStore.Load(model);
        }
        public override void SaveDifference(ModelApplicationBase model) {
            _fileModelStore.SaveDifference(model);
        }
        private string ConvertToValidFileName(string str) {
            StringBuilder builder = new StringBuilder(str);
            // Every character that Path reports as invalid in a file name becomes '_'; on Windows
            // "DOMAIN\Admin" yields "DOMAIN_Admin".
            foreach (var invalidChar in Path.GetInvalidFileNameChars()) {
                builder.Replace(invalidChar, '_');
            }
            return builder.ToString();
        }
    }
}
