/*
 * Restricts a model property to MultipleLookupViewController and its subclasses, resolving the
 * candidate type from the multiple-lookup controller node's Name.
 */
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Persistent.Base.ModelAdapter;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.Persistent.Base;

namespace Fentania.Model {
    public class MultipleLookupViewControllerOnly : SubclassOnlyCalculator<MultipleLookupViewController> {
        public override Type CalculateType(IModelNode node, string propertyName) {
            var control = node as IModelControllerMultipleLookup;
            if (control != null) {
                return ReflectionHelper.FindType(control.Name);
            }
            // Nodes that are not multiple-lookup controller nodes yield no type.
            return null;
        }
    }
}
