// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Utils {
    public interface ISupportUpdate {
        void BeginUpdate();
        void EndUpdate();
    }
}
