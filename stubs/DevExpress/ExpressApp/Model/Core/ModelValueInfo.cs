// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Model.Core {
    // A value property of a model node: its name and type.
    public class ModelValueInfo {
        public ModelValueInfo(string name, Type propertyType) {
            Name = name;
            PropertyType = propertyType;
        }
        public string Name { get; private set; }
        public Type PropertyType { get; private set; }
    }
}
