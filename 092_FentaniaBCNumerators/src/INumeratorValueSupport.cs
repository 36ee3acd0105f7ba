/*
 * Describes a stored counter row: the last value given for a numerator ID, key and class name.
 */
using System;

namespace Fentania.BC.Numerators
{
    /// <summary>
    /// Хранимое значение счетчика нумератора.
    /// </summary>
    public interface INumeratorValueSupport
    {
        String NumeratorID { get; set; }
        long LastValue { get; set; }
        String Key { get; set; }
        String ClassName { get; set; }
    }
}
