// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Xpo.Exceptions {
    [Serializable]
    public class TypeNotFoundException : Exception {
        public TypeNotFoundException(int typeId) : base(string.Format("Type with id {0} is not found.", typeId)) {
            TypeId = typeId;
        }
        public int TypeId { get; private set; }
    }
}
