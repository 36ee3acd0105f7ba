// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;

namespace DevExpress.ExpressApp.Model {
    public interface IModelMemberViewItem : IModelViewItem, IModelCommonMemberViewItem {
        string PropertyName { get; set; }
        [Localizable(true)]
        new string Caption { get; set; }
        [Browsable(false)]
        IModelView ParentView { get; }
        [ModelValueCalculator("ModelMember", "AllowEdit")]
        bool AllowEdit { get; set; }
        [ModelValueCalculator("ModelMember", "DisplayFormat")]
        string DisplayFormat { get; set; }
        [ModelValueCalculator("ModelMember", "EditMask")]
        string EditMask { get; set; }
        [ModelValueCalculator("ModelMember", "ImmediatePostData")]
        bool ImmediatePostData { get; set; }
        [ModelValueCalculator("ModelMember", "RowCount")]
        int RowCount { get; set; }
        [ModelValueCalculator("ModelMember", "ToolTip")]
        string ToolTip { get; set; }
        [ModelValueCalculator("ModelMember", "PropertyEditorType")]
        Type PropertyEditorType { get; set; }
        IModelView View { get; set; }
    }
}
