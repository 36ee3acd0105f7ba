/*
 * Supplies a list of IState objects through a get-only property.
 */
using System.Collections.Generic;

namespace Fentania.BC {
    public interface IStateListProvider {
        IList<IState> States { get; }
    }
}
