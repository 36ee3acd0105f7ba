// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Win {
    // The default splash screen: it is never shown and only keeps the text a program gives it.
    class PlainSplashScreen : ISplashScreen {
        public bool IsStarted {
            get { return false; }
        }
        public string DisplayText { get; private set; }
        public void Stop() {
        }
        public void SetDisplayText(string displayText) {
            DisplayText = displayText;
        }
    }
}
