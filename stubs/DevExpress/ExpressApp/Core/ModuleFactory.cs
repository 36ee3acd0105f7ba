// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Core {
    public class ModuleFactory {
        public static readonly ModuleFactory WithResourcesDiffs = new ModuleFactory();

        public ModuleBase CreateModule(Type moduleType) {
            return (ModuleBase)Activator.CreateInstance(moduleType);
        }
    }
}
