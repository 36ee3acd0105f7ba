// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Actions;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.Core.Design {
    // Offers the predefined action categories for a category property.
    public class ActionCategoryConverter : StringConverter {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) {
            return true;
        }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
            return new StandardValuesCollection(Enum.GetNames(typeof(PredefinedCategory)));
        }
    }
}
