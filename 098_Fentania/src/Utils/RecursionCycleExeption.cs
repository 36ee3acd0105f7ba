using System;
using System.Collections;

namespace Fentania.Utils {
    public class RecursionCycleExeption : Exception {
        public RecursionCycleExeption(IList cycleItems) : base("Обнаружен цикл в иерархии.") {
            CycleItems = cycleItems;
        }
        /// <summary>
        /// The items that lead from the repeated item back to it.
        /// </summary>
        public IList CycleItems { get; private set; }
    }
}
