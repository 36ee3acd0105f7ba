// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Model.Core {
    // What a node was made as: the node interface it was added with.
    public class ModelNodeInfo {
        public ModelNodeInfo(Type baseInterface) {
            BaseInterface = baseInterface;
        }
        public Type BaseInterface { get; private set; }
    }
}
