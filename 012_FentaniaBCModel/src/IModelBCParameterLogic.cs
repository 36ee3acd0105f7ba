/*
 * Setters that keep a parameter's Type and Term consistent with each other.
 */
#region Usings

using System;
using DevExpress.ExpressApp.DC;
using System.Linq;

#endregion

namespace Fentania.BC.Model
{
    [DomainLogic(typeof(IModelBCParameter))]
    public class IModelBCParameterLogic
    {
        public static void Set_Term(IModelBCParameter instance, IModelBCTerm value)
        {
            // A non-null term also copies its Type into the parameter. Clearing Term leaves Type
            // as it was.
            instance.SetValue("Term", value);
            if (value != null)
            {
                instance.SetValue("Type", value.Type);
            }


        }

        public static void Set_Type(IModelBCParameter instance, Type value)
        {
            // A non-null type selects the first term in the BC node's Terms with exactly that
            // Type, or null when none matches. Clearing Type leaves Term as it was.
            instance.SetValue("Type", value);
            if (value != null)
            {
                instance.SetValue("Term",instance.Type == null? null:instance.Application.GetBCNode().Terms.FirstOrDefault(x => x.Type == instance.Type));
            }
        }
    }
}
