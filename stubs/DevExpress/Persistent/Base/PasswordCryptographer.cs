// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Persistent.Base {
    // Base of the classes that turn passwords into stored text and back.
    public class PasswordCryptographer {
    }
}
