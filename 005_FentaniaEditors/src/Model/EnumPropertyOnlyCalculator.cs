/*
 * Model visibility rule that shows a property only when the node's member type is an enum.
 */
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Xpo;

namespace Fentania.Editors.Model
{
    public class EnumPropertyOnlyCalculator : VisibilityCalculatorBase, IModelIsVisible
    {
        private Type checkType;

        public EnumPropertyOnlyCalculator()
        {
            var t = typeof(Enum);
            checkType = t;
        }

        public bool IsVisible(IModelNode node, string propertyName)
        {
            ITypeInfo t = GetTypeInfo(node, propertyName);
            // The type must be Enum itself or derive from it directly. Example: an enum Color has
            // BaseType System.Enum and passes, while int has BaseType ValueType and fails.
            if (t != null && t.UnderlyingTypeInfo.Type.BaseType != null)
                if (t.UnderlyingTypeInfo.Type == checkType || t.UnderlyingTypeInfo.Type.BaseType == checkType)
                    return true;
            return false;
        }
    }
}
