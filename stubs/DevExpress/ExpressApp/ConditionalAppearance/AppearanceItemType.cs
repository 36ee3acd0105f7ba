// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;

namespace DevExpress.ExpressApp.ConditionalAppearance {
    public enum AppearanceItemType { ViewItem, Action, LayoutItem }

    // Where a rule applies; Any and Application mean every view.
    public enum AppearanceContext { Any, Application, DetailView, ListView }

    public class AppearanceItemTypeConverter : EnumConverter {
        public AppearanceItemTypeConverter() : base(typeof(AppearanceItemType)) { }
    }

    public class AppearanceContextTypeConverter : EnumConverter {
        public AppearanceContextTypeConverter() : base(typeof(AppearanceContext)) { }
    }
}
