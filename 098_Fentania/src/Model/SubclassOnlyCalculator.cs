/*
 * Base for model visibility calculators that show a model property only when the type computed by
 * the subclass derives from or implements BaseClass.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using System.Reflection;

// derive from SubclassOnlyCalculator for writing your own custom visibility calculator

namespace Fentania.Model {
    public abstract class SubclassOnlyCalculator<BaseClass> : DevExpress.ExpressApp.Model.IModelIsVisible {
        public abstract Type CalculateType(IModelNode node, string propertyName);
        public bool IsVisible(IModelNode node, string propertyName) {
            var value = CalculateType(node, propertyName);
            var type = typeof(BaseClass);
            if( value != null ) {
                // For a class, IsSubclassOf excludes BaseClass itself, so a node whose type is
                // exactly BaseClass is hidden; for an interface, the interface itself passes
                // IsAssignableFrom.
                if( !type.IsInterface ) return value.IsSubclassOf(type);
                else if( type.IsAssignableFrom(value)) return true;
            }
            // Reached when CalculateType returns null or the type does not match.
            return false;
        }
    }
}
