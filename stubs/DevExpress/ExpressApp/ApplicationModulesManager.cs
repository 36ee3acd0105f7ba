// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.SystemModule;

namespace DevExpress.ExpressApp {
    public class ApplicationModulesManager {
        private readonly List<Type> controllerTypes = new List<Type>();
        private readonly List<Type> exportedTypes = new List<Type>();

        public ApplicationModulesManager() {
            Modules = new ModuleList();
        }
        public ModuleList Modules { get; private set; }
        public IList<Type> ControllerTypes {
            get { return controllerTypes.AsReadOnly(); }
        }
        public IList<Type> ExportedTypes {
            get { return exportedTypes.AsReadOnly(); }
        }
        public EditorDescriptors EditorDescriptors { get; private set; }
        // Adds the module after its required modules, depth first; a module type is added once.
        public ModuleBase AddModule(ModuleBase module) {
            return AddModule(module.GetType(), module, new List<Type>());
        }
        public ModuleBase AddModule(Type moduleType) {
            return AddModule(moduleType, null, new List<Type>());
        }
        private ModuleBase AddModule(Type moduleType, ModuleBase module, List<Type> path) {
            ModuleBase existing = Modules.FindModule(moduleType);
            if (existing != null) return existing;
            if (path.Contains(moduleType)) throw new InvalidOperationException("Modules require each other: " + string.Join(" -> ", path.Concat(new[] { moduleType }).Select(t => t.FullName)));
            if (module == null) module = (ModuleBase)Activator.CreateInstance(moduleType);
            path.Add(moduleType);
            foreach (Type requiredType in module.GetRequiredModuleTypes().ToList()) AddModule(requiredType, null, path);
            path.Remove(moduleType);
            Modules.Add(module);
            return module;
        }
        public void AddModules(IEnumerable<ModuleBase> modules) {
            AddModule(typeof(SystemModule.SystemModule));
            foreach (ModuleBase module in modules.ToList()) AddModule(module);
        }
        public void SetupModules(XafApplication application) {
            foreach (ModuleBase module in Modules) module.Setup(this);
            if (application != null) {
                foreach (ModuleBase module in Modules) module.Setup(application);
            }
            List<EditorDescriptor> editorDescriptors = new List<EditorDescriptor>();
            foreach (ModuleBase module in Modules) {
                exportedTypes.AddRange(module.GetExportedTypes().Except(exportedTypes));
                controllerTypes.AddRange(module.GetControllerTypes().Except(controllerTypes));
                module.CollectEditorDescriptors(editorDescriptors);
            }
            // A controller that another collected controller derives from is replaced by it (a
            // platform module's controller takes the place of the one it specializes).
            controllerTypes.RemoveAll(t => controllerTypes.Any(d => d != t && t.IsAssignableFrom(d)));

            EditorDescriptors = new EditorDescriptors(editorDescriptors);
        }
        // The module types of an assembly given by name or file (relative to path, or to the
        // program's folder when path is empty); "Namespace.Type, Assembly" names one module type.
        public static IEnumerable<Type> GetModuleTypes(string assemblyName, string path) {
            assemblyName = assemblyName.Trim();
            Type type = assemblyName.Contains(",") ? Type.GetType(assemblyName, false) : null;
            if (type != null) return new[] { type };
            Assembly assembly = LoadAssembly(assemblyName, string.IsNullOrEmpty(path) ? AppDomain.CurrentDomain.BaseDirectory : path);
            return assembly.GetExportedTypes().Where(t => typeof(ModuleBase).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null).ToList();
        }
        private static Assembly LoadAssembly(string name, string path) {
            string fileName = name.EndsWith(".dll", StringComparison.OrdinalIgnoreCase) || name.EndsWith(".exe", StringComparison.OrdinalIgnoreCase) ? name : name + ".dll";
            string filePath = Path.Combine(path, fileName);
            if (File.Exists(filePath)) return Assembly.LoadFrom(filePath);
            return Assembly.Load(Path.GetFileNameWithoutExtension(fileName));
        }
    }
}
