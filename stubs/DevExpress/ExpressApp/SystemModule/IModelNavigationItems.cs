// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.SystemModule {
    // The application's navigation: groups of items, each opening a view.
    public interface IModelApplicationNavigationItems : IModelNode {
        IModelRootNavigationItems NavigationItems { get; }
    }

    public interface IModelRootNavigationItems : IModelNode {
        IModelNavigationItems Items { get; }
    }

    [ModelNodesGenerator(typeof(ModelNavigationItemsNodesGenerator))]
    public interface IModelNavigationItems : IModelNode, IModelList<IModelNavigationItem> {
    }

    public interface IModelNavigationItem : IModelNode {
        string Id { get; set; }
        [Localizable(true)]
        string Caption { get; set; }
        string ImageName { get; set; }
        IModelView View { get; set; }
        string ObjectKey { get; set; }
        [DefaultValue(true)]
        bool Visible { get; set; }
        IModelNavigationItems Items { get; }
    }
}
