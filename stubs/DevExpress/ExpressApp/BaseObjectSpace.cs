// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp {
    // The base of object spaces: keeps whether they hold unsaved changes.
    public abstract class BaseObjectSpace {
        protected abstract void SetIsModified(bool value);
    }
}
