// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp {
    public class ModuleTypeList : List<Type> {
        public ModuleTypeList(params Type[] types) : base(types) {
        }
    }
}
