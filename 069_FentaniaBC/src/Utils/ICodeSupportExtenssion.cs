/*
 * Returns the first item whose Code equals the given string, or default if none matches.
 */
using System.Collections.Generic;
using System.Linq;

namespace Fentania.BC.Utils {
    public static class ICodeSupportExtenssion {
        public static T FindByCode<T>(this IEnumerable<T> objs, string code) where T : Fentania.Base.ICodeSupport {
            return objs.FirstOrDefault(a => a.Code == code);
        }
    }
}
