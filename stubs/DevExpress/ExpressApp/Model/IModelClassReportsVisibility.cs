// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.Model {
    // Whether a class is offered as report data; every class node answers it (the system module extends IModelClass).
    public interface IModelClassReportsVisibility {
        bool IsVisibleInReports { get; set; }
    }

    [DomainLogic(typeof(IModelClassReportsVisibility))]
    public static class ModelClassReportsVisibilityLogic {
        // From the class's [VisibleInReports]; a class without one is visible.
        public static bool Get_IsVisibleInReports(IModelClassReportsVisibility node) {
            IModelClass modelClass = node as IModelClass;
            VisibleInReportsAttribute attribute = modelClass == null || modelClass.TypeInfo == null ? null : modelClass.TypeInfo.FindAttribute<VisibleInReportsAttribute>();
            return attribute == null || attribute.Value;
        }
    }
}
