// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Win {
    // Each view in a window of its own: the shell's plain strategy.
    public class ShowInMultipleWindowsStrategy : WinShowViewStrategy {
        public ShowInMultipleWindowsStrategy(XafApplication application) : base(application) {
        }
    }
    // A splash screen shown while a program starts.
    public interface ISplashScreen {
        bool IsStarted { get; }
        void Stop();
        void SetDisplayText(string displayText);
    }
}
