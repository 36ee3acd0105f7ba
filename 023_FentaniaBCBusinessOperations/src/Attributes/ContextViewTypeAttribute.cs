/*
 * Attribute holding a context view type chosen at construction and exposed read-only.
 */
using System;

namespace Fentania.BC.BusinessOperations.Attributes
{
    public class ContextViewTypeAttribute : Attribute
    {
        public ContextViewType ViewType { get; private set; }

        public ContextViewTypeAttribute(ContextViewType viewType)
        {
            ViewType = viewType;
        }
    }
}
