// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp {
    // A non-XPO business object told of its life cycle by the object space.
    public interface IXafEntityObject {
        void OnCreated();
        void OnLoaded();
        void OnSaving();
    }
}
