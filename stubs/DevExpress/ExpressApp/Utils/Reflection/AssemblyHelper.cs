// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Linq;
using System.Reflection;

namespace DevExpress.ExpressApp.Utils.Reflection {
    public static class AssemblyHelper {
        // The assembly's types that pass the filter (the types that load, when some do not).
        public static Type[] GetTypes(Assembly assembly, Func<Type, bool> filter) {
            Type[] types;
            try {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e) {
                types = e.Types.Where(t => t != null).ToArray();
            }
            return filter == null ? types : types.Where(filter).ToArray();
        }
    }
}
