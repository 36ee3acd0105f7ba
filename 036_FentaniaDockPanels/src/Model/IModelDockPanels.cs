using DevExpress.ExpressApp.Model;
using Fentania.Model;

namespace Fentania.DockPanels.Model {
    /// <summary>
    /// A panel of the application's windows; it stays while the window's view changes.
    /// </summary>
    public interface IModelMainWindowDockPanel : IModelNode, IModelDockPanel, IModelWindowTypeFilter {
    }

    public interface IModelMainWindowDockPanels : IModelNode, IModelList<IModelMainWindowDockPanel> {
    }

    /// <summary>
    /// A panel shown with the views of one business class; it is replaced when the view changes.
    /// </summary>
    public interface IModelClassDockPanel : IModelNode, IModelDockPanel, IModelViewTypeFilter, IModelWindowTypeFilter, IModelViewsRelation {
    }

    public interface IModelClassDockPanels : IModelNode, IModelList<IModelClassDockPanel> {
    }

    /// <summary>
    /// A panel shown with one view; it is replaced when the view changes.
    /// </summary>
    public interface IModelViewDockPanel : IModelNode, IModelDockPanel, IModelWindowTypeFilter, IModelViewsRelation {
    }

    public interface IModelViewDockPanels : IModelNode, IModelList<IModelViewDockPanel> {
    }
}
