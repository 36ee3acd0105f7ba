/*
 * Returns the first item whose Name equals the given string, or default if none matches.
 */
using System.Collections.Generic;
using System.Linq;

namespace Fentania.BC.Utils {
    public static class INameSupportExtenssion {
        public static T FindByName<T>(this IEnumerable<T> objs, string name) where T : Fentania.Base.INameSupport {
            return objs.FirstOrDefault(a => a.Name == name);
        }
    }
}
