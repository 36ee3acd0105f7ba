// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace DevExpress.ExpressApp.Utils.CodeGeneration {
    // The files of the assemblies that code using the given types must reference: the assemblies
    // declaring them and every assembly those reference, in turn.
    public class EntityReferencesCollector {
        private readonly List<Type> types = new List<Type>();

        public void Add(Type type) {
            if (type != null) types.Add(type);
        }
        public void AddRange(IEnumerable<Type> types) {
            foreach (Type type in types) Add(type);
        }
        public string[] Collect() {
            Dictionary<string, Assembly> found = new Dictionary<string, Assembly>();
            Stack<Assembly> pending = new Stack<Assembly>(types.Select(t => t.Assembly).Distinct());
            while (pending.Count > 0) {
                Assembly assembly = pending.Pop();
                if (found.ContainsKey(assembly.FullName)) continue;
                found.Add(assembly.FullName, assembly);
                foreach (AssemblyName name in assembly.GetReferencedAssemblies()) {
                    if (found.ContainsKey(name.FullName)) continue;
                    try {
                        pending.Push(Assembly.Load(name));
                    }
                    catch (IOException) {
                    }
                    catch (BadImageFormatException) {
                    }
                }
            }
            // The compiler references the core library itself.
            return found.Values.Where(a => a != typeof(object).Assembly && !a.IsDynamic && !string.IsNullOrEmpty(a.Location))
                .Select(a => a.Location).Distinct().ToArray();
        }
    }
}
