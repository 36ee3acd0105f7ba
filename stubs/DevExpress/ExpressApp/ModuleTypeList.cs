// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.ExpressApp {
    public class ModuleTypeList : Collection<Type> {
        public ModuleTypeList(params Type[] types) : base(new List<Type>(types)) {
        }
        public void AddRange(IEnumerable<Type> types) {
            foreach (Type type in types) Add(type);
        }
    }
}
