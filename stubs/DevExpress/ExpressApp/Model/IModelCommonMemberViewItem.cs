// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Editors;

namespace DevExpress.ExpressApp.Model {
    // What class members and the view items that show them have in common.
    public interface IModelCommonMemberViewItem : IModelNode {
        Type PropertyEditorType { get; set; }
        EditMaskType EditMaskType { get; set; }
        LookupEditorMode LookupEditorMode { get; set; }
        string Caption { get; set; }
        bool AllowEdit { get; set; }
    }
}
