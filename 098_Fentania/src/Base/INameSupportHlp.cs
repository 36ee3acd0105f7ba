/*
 * Extension methods that return the first element whose Name or Code equals the given string, or
 * default(T) when none does. The comparison is ordinal and case-sensitive, and enumeration stops
 * at the first match.
 */
using System.Collections.Generic;
using System.Linq;

namespace Fentania.Base
{
    public static class INameSupportExtension
    {
        public static T FindByName< T >( this IEnumerable< T > objs, string name ) where T : INameSupport
        {
            return objs.FirstOrDefault( delegate( T a )
            {
                return a.Name == name;
            } );
        }
    }

    public static class ICodeSupportExtension
    {
        public static T FindByCode< T >( this IEnumerable< T > objs, string code ) where T : ICodeSupport
        {
            return objs.FirstOrDefault( delegate( T a )
            {
                return a.Code == code;
            } );
        }
    }
}
