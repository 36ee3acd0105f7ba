// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.ExpressApp.DC {
    // Finds the types deriving from a type among the loaded assemblies that can see it (the
    // modules' assemblies among them); the types found become known to the types info.
    public class TypeHierarchyHelper {
        private readonly TypesInfo typesInfo;

        internal TypeHierarchyHelper(TypesInfo typesInfo) {
            this.typesInfo = typesInfo;
        }
        public IEnumerable<Type> GetDescendants(Type type) {
            string assemblyName = type.Assembly.GetName().Name;
            List<Type> result = new List<Type>();
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)) {
                if (assembly != type.Assembly && !assembly.GetReferencedAssemblies().Any(n => n.Name == assemblyName)) continue;
                Type[] types;
                try {
                    types = assembly.GetExportedTypes();
                }
                catch (Exception) {
                    continue;
                }
                result.AddRange(types.Where(t => t != type && type.IsAssignableFrom(t)));
            }
            foreach (Type descendant in result) typesInfo.FindTypeInfo(descendant);
            return result;
        }
    }
}
