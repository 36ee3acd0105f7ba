/*
 * Extension methods that move between a Company and its AsContractorExtension, the extension
 * registered as "Contractor" in BCDemoModule.Setup.
 */
using Fentania.BC.Entities;
using Fentania.BCDemo.BusinessObjects.CD;

namespace Fentania.BCDemo.BusinessObjects
{
    public static class AsContarctorExtension_Extensions
    {
        public static AsContractorExtension Contractor( this Company entity )
        {
            return EntityExtensions.GetExtension<AsContractorExtension>( entity, true );
        }

        public static Company Entity( this AsContractorExtension extension )
        {
            return EntityExtensions.GetEntity<Company>( extension );
        }
    }
}
