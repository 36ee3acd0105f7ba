/*
 * Term attribute tagging the owner member that GetDynamicPropertiesOwnerMember looks up.
 */
using Fentania.Base;

namespace Fentania.BC.DynamicProperties.DC
{
    public class DynamicPropertyOwnerPropertyAttribute : TermAttribute
    {
        public DynamicPropertyOwnerPropertyAttribute() :
            base("DynamicPropertyOwner")
        {
        }

    }
}
