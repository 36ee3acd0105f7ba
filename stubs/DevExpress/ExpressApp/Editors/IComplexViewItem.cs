// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Editors {
    // A view item that needs the object space and the application before its control is made.
    public interface IComplexViewItem {
        void Setup(IObjectSpace objectSpace, XafApplication application);
    }
}
