/*
 * Declares an empty non-persistent object, created automatically, opened in edit mode and
 * captioned "Aggregated", with no fields of its own.
 */
namespace Fentania.FeatureCenter.AggregatedAction {
    using DevExpress.Xpo;
    using DevExpress.ExpressApp;
    using DevExpress.Persistent.Base;
    using DevExpress.ExpressApp.DC;
    using System.ComponentModel;

    [NonPersistent][AutoCreatableObject(ViewEditMode=DevExpress.ExpressApp.Editors.ViewEditMode.Edit)][DisplayName("Aggregated")]
    public class AggregatedActionObject {
        
    }
}
