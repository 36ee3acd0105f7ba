// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Model;
using DevExpress.XtraBars.Docking;

namespace DevExpress.ExpressApp.Win.SystemModule {
    // A template whose form docks panels (the main window's MainForm).
    public interface IDockManagerHolder {
        DockManager DockManager { get; }
    }

    // A piece of a template's settings kept under its template node.
    public interface IModelTemplateCustomization : IModelNode {
    }
}
