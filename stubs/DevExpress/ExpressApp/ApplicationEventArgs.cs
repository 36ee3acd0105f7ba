// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;
using System.Data;

namespace DevExpress.ExpressApp {
    public class CustomProcessShortcutEventArgs : HandledEventArgs {
        public CustomProcessShortcutEventArgs(ViewShortcut shortcut) {
            Shortcut = shortcut;
        }
        public ViewShortcut Shortcut { get; private set; }
        public View View { get; set; }
    }

    public class CreateCustomModelDifferenceStoreEventArgs : HandledEventArgs {
        public ModelDifferenceStore Store { get; set; }
    }

    public class CreateCustomObjectSpaceProviderEventArgs : EventArgs {
        public CreateCustomObjectSpaceProviderEventArgs(string connectionString, IDbConnection connection) {
            ConnectionString = connectionString;
            Connection = connection;
        }
        public string ConnectionString { get; private set; }
        public IDbConnection Connection { get; private set; }
        public IObjectSpaceProvider ObjectSpaceProvider { get; set; }
    }
}
