/*
 * Static lookups scan a sequence and return the first item whose Name or Code equals the string,
 * else the type's default.
 */
using System.Linq;

namespace Fentania.Base
{
    public static class INameSupportExtenssion
    {
        public static T FindByName<T>(System.Collections.Generic.IEnumerable<T> objs, string name) where T : INameSupport
        {
            // Comparison is ordinal and case-sensitive.
            return objs.FirstOrDefault(a => a.Name == name);
        }
    }

    public static class ICodeSupportExtenssion
    {
        public static T FindByCode<T>(System.Collections.Generic.IEnumerable<T> objs, string code) where T : ICodeSupport
        {
            return objs.FirstOrDefault(a => a.Code == code);
        }
    }
}
