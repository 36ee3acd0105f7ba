using System;
using DevExpress.ExpressApp;

namespace Fentania.Win {
    /// <summary>
    /// Keeps each user's model differences in a file of the given folder: Model.User.xafml, with the
    /// code of the store parameters (e.g. the workplace) before the extension when there is one.
    /// </summary>
    public class FileUserModelDifferenceStoreFactory : ModelDifferenceStoreFactory {
        private readonly string _path;
        public FileUserModelDifferenceStoreFactory(string path) {
            _path = path;
        }
        protected override ModelDifferenceStore CreateStoreCore(CustomizeModelDifferenceStoreParamsEventArgs parms) {
            string code = parms.Code;
            return new FileModelStore(_path, String.IsNullOrEmpty(code) ? "Model.User" : "Model.User." + code);
        }
    }
}
