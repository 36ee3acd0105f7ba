using System;

namespace Fentania.BC.Numerators
{
    /// <summary>
    /// Объект, хранящий реальные индексы своих номеров, чтобы номера удаленных объектов можно было использовать снова.
    /// </summary>
    public interface IDeletedNumbersSupport
    {
        /// <summary>
        /// Реальный индекс номера в свойстве <paramref name="member"/>; 0, если его нет.
        /// </summary>
        long GetRealIndex(NumeratorBase numerator, String member);

        void SetRealIndex(NumeratorBase numerator, String member, long value);
    }
}
