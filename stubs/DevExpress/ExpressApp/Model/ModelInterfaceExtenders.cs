// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.ExpressApp.Model {
    // Extender interfaces registered per node interface: a node answers casts to every extender of
    // its interfaces.
    public class ModelInterfaceExtenders {
        private readonly Dictionary<Type, List<Type>> extenders = new Dictionary<Type, List<Type>>();

        public void Add<TExtendedInterface, TExtenderInterface>() {
            Add(typeof(TExtendedInterface), typeof(TExtenderInterface));
        }
        public void Add(Type extendedInterface, Type extenderInterface) {
            if (!extenderInterface.IsInterface) {
                throw new ArgumentException(string.Format("'{0}' is not an interface.", extenderInterface.FullName));
            }
            List<Type> list;
            if (!extenders.TryGetValue(extendedInterface, out list)) {
                extenders[extendedInterface] = list = new List<Type>();
            }
            if (!list.Contains(extenderInterface)) {
                list.Add(extenderInterface);
            }
        }
        public IList<Type> GetInterfaceExtenders(Type extendedInterface) {
            List<Type> list;
            return extenders.TryGetValue(extendedInterface, out list) ? list.ToList() : new List<Type>();
        }
    }
}
