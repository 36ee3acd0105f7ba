/*
 * Type calculator that returns the model class type of a list view node. It returns null for other
 * nodes or for a list view without a class.
 */
using System;
using DevExpress.ExpressApp.Model;

using Fentania.Model;

namespace Fentania.BC.Model
{
    public class IStatusSupportOnly : SubclassOnlyCalculator<IStatusSupport>
    {
        public override Type CalculateType(IModelNode node, string propertyName)
        {
            IModelListView res = node as IModelListView;
            if (res == null || res.ModelClass == null) return null;

            return res.ModelClass.TypeInfo.Type;
        }
    }
}
