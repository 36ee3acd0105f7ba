// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Persistent.Base {
    // What every value manager does whatever its value type.
    public interface IValueManagerBase {
        bool CanManageValue { get; }
        void Clear();
    }
}
