// Stand-in for the Lanvafen OLAP core library, which is not available here.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Lanvafen.Olap.Core.Metadata {
    // Metadata items of one kind; by name it finds the item of that unique name or name, else null.
    public class InfoCollection<T> : Collection<T> where T : InfoBase {
        public InfoCollection(IList<T> items) : base(items) {
        }

        public T this[string name] {
            get { return this.FirstOrDefault(i => i.UniqueName == name) ?? this.FirstOrDefault(i => i.Name == name); }
        }
    }
}
