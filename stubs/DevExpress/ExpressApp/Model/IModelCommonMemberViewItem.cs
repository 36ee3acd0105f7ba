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
        // Criteria of the objects a lookup offers (some editors read their own settings from it).
        string DataSourceCriteria { get; set; }
        string DataSourceCriteriaProperty { get; set; }
        string DataSourceProperty { get; set; }
        DevExpress.Persistent.Base.DataSourcePropertyIsNullMode DataSourcePropertyIsNullMode { get; set; }
        string DataSourcePropertyIsNullCriteria { get; set; }
        string LookupProperty { get; set; }
        bool IsPassword { get; set; }
        string PredefinedValues { get; set; }
        string CaptionForTrue { get; set; }
        string CaptionForFalse { get; set; }
        string ImageForTrue { get; set; }
        string ImageForFalse { get; set; }
        int MaxLength { get; set; }
        // The rows of text a multi-line editor shows.
        int RowCount { get; set; }
        DevExpress.Persistent.Base.ImageSizeMode ImageSizeMode { get; set; }
    }
}
