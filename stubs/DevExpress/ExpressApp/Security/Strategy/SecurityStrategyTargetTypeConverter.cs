// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.Security.Strategy {
    // Picks the target type of a type permission among the business classes, by caption.
    public class SecurityStrategyTargetTypeConverter : LocalizedClassInfoTypeConverter {
    }
}
