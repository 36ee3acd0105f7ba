// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Localization {
    // The application creates each localizer its modules name, sets it up with the model and
    // activates it.
    public interface IXafResourceLocalizer {
        void Setup(IModelApplication applicationNode);
        void Activate();
        void Reset();
    }
}
