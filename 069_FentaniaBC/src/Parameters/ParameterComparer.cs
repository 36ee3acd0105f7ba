/*
 * Treats two INameSupport items as equal when both are non-null with equal Name, compared
 * ordinally and case-sensitively. Null items and null names hash to 0.
 */
using System.Collections;
using System.Collections.Generic;
using Fentania.Base;

namespace Fentania.BC.Parameters
{
    public class ParameterComparer<T> : IEqualityComparer<T> where T : INameSupport
    {
        public bool Equals(T x, T y)
        {
            if (ReferenceEquals(x, y)) return true;
            return !ReferenceEquals(x, null) && !ReferenceEquals(y, null) && x.Name == y.Name;
        }

        public int GetHashCode(T obj)
        {
            return ReferenceEquals(obj, null) || obj.Name == null ? 0 : obj.Name.GetHashCode();
        }
    }
}
