// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Utils;

namespace DevExpress.Persistent.Base {
    // An object that writes and reads its own values to and from a settings storage.
    public interface ICustomObjectSerialize {
        void ReadPropertyValues(SettingsStorage storage);
        void WritePropertyValues(SettingsStorage storage);
    }
}
