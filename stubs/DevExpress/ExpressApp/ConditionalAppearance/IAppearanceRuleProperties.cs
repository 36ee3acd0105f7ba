// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Drawing;
using DevExpress.ExpressApp.Editors;

namespace DevExpress.ExpressApp.ConditionalAppearance {
    // One appearance rule: when Criteria fits an object of DeclaringType, the TargetItems (ids
    // separated by ',' or ';', "*" for all) of AppearanceItemType get the non-null values.
    public interface IAppearanceRuleProperties {
        string AppearanceItemType { get; set; }
        string Context { get; set; }
        string Criteria { get; set; }
        string Method { get; set; }
        Type DeclaringType { get; }
        string TargetItems { get; set; }
        int Priority { get; set; }
        bool? Enabled { get; set; }
        ViewItemVisibility? Visibility { get; set; }
        FontStyle? FontStyle { get; set; }
        Color? FontColor { get; set; }
        Color? BackColor { get; set; }
    }
}
