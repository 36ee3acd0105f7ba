// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp.Model {
    [KeyProperty("Name")]
    public interface IModelMember : IModelCommonMemberViewItem {
        string Name { get; set; }
        [Localizable(true)]
        string Caption { get; set; }
        [Browsable(false)]
        IMemberInfo MemberInfo { get; }
        [Browsable(false)]
        IModelClass ModelClass { get; }
        [Browsable(false)]
        Type Type { get; set; }
        bool IsCalculated { get; set; }
        bool IsCustom { get; set; }
        string Expression { get; set; }
        bool AllowEdit { get; set; }
        string DisplayFormat { get; set; }
        string EditMask { get; set; }
        bool ImmediatePostData { get; set; }
        int RowCount { get; set; }
        int Size { get; set; }
        string ToolTip { get; set; }
        bool? IsVisibleInDetailView { get; set; }
        bool? IsVisibleInListView { get; set; }
    }
}
