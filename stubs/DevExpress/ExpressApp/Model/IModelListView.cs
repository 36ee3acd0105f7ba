// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;

namespace DevExpress.ExpressApp.Model {
    public interface IModelListView : IModelObjectView {
        IModelColumns Columns { get; }
        Type EditorType { get; set; }
        string Criteria { get; set; }
        IModelDetailView DetailView { get; set; }
        // At most this many objects are loaded (0: all).
        int TopReturnedObjects { get; set; }
        bool UseServerMode { get; set; }
        bool IsGroupPanelVisible { get; set; }
        bool IsFooterVisible { get; set; }
        [DefaultValue(true)]
        bool FilterEnabled { get; set; }

    }
}
