using System.Collections.Generic;

namespace Fentania.Arms {
    /// <summary>
    /// The navigation items a role may use, each by its Id path, e.g. "Default/Sales/Orders".
    /// </summary>
    public class NavigationAccessList {
        private readonly List<string> _items = new List<string>();

        public List<string> Items {
            get { return _items; }
        }
    }
}
