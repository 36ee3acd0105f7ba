/*
 * Runs an XAF application in tests without any UI. The static constructor sends value-manager
 * storage to TestValueManager, and each new instance becomes the current application. Logon
 * attaches an optional caller handler to LoggingOn for that one call only.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Layout;
using DevExpress.Persistent.Base;

namespace Fentania.TestUtils {
    /// <summary>
    /// Тестовое приложение 
    /// </summary>
    public class TestApplication : XafApplication {

        #region Public Events

        public event EventHandler SetupStarted;

        #endregion

        static TestApplication() {
            // The static constructor runs once, before the first instance exists, so every value
            // manager created afterwards stores its values through TestValueManager, keyed by the
            // current application.
            ValueManager.ValueManagerType = typeof(TestValueManager<>);
        }

        public TestApplication() {
            // Makes this instance the storage key, so values set afterwards belong to it until
            // another TestApplication is constructed.
            TestValueManager.CurrentApplication = this;
        }

        #region Public methods

        protected override LayoutManager CreateLayoutManagerCore(bool simple) {
            // Returning null means this application has no layout manager for its views.
            return null;
        }

        public void Start(Action<object, LogonEventArgs> logonAction = null) {
            Logon(logonAction);
        }

        protected override void OnSetupStarted() {
            if (SetupStarted != null) SetupStarted(this, EventArgs.Empty);
        }

        public void Logon(Action<object, LogonEventArgs> logonAction) {
            // Any running session is ended first, so Logon can be called again with a different
            // handler.
            if (IsLoggedOn) {
                LogOff();
            }
            if (logonAction != null) {
                // Removal in the finally block works because delegates with the same target and
                // method compare equal, so the handler never outlives this call, even when logon
                // throws.
                LoggingOn += logonAction.Invoke; 
            }
            try {
                Logon((PopupWindowShowActionExecuteEventArgs)null);
            } finally {
                if (logonAction != null) {
                    LoggingOn -= logonAction.Invoke;
                }
            }
        }

        #endregion

    }
}
