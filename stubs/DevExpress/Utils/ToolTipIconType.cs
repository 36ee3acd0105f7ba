// Stand-in for the DevExpress framework, which is not available here.

namespace DevExpress.Utils {
    // The icon a tooltip shows.
    public enum ToolTipIconType {
        None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo
    }
}
