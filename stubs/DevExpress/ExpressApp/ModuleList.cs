// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.ExpressApp {
    public class ModuleList : List<ModuleBase> {
        public ModuleBase FindModule(Type moduleType) {
            return this.FirstOrDefault(m => m.GetType() == moduleType);
        }
        public T FindModule<T>() where T : ModuleBase {
            return (T)FindModule(typeof(T));
        }
    }
}
