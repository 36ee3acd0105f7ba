using System;
using System.Collections.Generic;

namespace Fentania.BC.Numerators
{
    /// <summary>
    /// <para>Класс, содержащий информацию о связке нумератора с типом и свойством объекта.</para>
    /// <para>В числе прочего, позволяет определить Комбинацию очередности применения.</para>
    /// <para>Подробнее <see cref="NumeratorLink.Comparer"/> и <see cref="NumeratorManager.GetOrderedNumeratorCombinations"/>.</para>
    /// </summary>
    /// <see cref="NumeratorLink.Comparer"/>
    /// <see cref="NumeratorManager.GetOrderedNumeratorCombinations"/>.
    public class NumeratorLink
    {
        private readonly NumeratorBase numerator;
        private readonly Type persistentType;
        private readonly String propertyName;
        private readonly int? index;
        private readonly Boolean applyOnCreate;

        /// <summary>
        /// <para>Сравниватель связей нумераторов.</para>
        /// <para>Используется при применении нумераторов в <see cref="NumeratorManager.ApplyNumerators(Object, bool)"/>.</para>
        /// </summary>
        internal class Comparer : Comparer<NumeratorLink>
        {
            /// <summary>
            /// <para>Статический экземпляр сравнивателя.</para>
            /// <para>Используется при применении нумераторов в <see cref="NumeratorManager.ApplyNumerators(Object, bool)"/>.</para>
            /// </summary>
            public static Comparer Instance = new Comparer();

            /// <summary>
            /// <para>Функция сравнивателя.</para>
            /// <para>
            ///     <list type="bullet">
            ///         <item><para>Сравнивает объекты по индексу;</para></item>
            ///         <item><para>Если индексы равны, типы не равны и тип y является наследником типа x, возвращает 1, а если x является наследником y, возвращает -1;</para></item>
            ///         <item><para>Иначе возвращает разность индексов.</para></item>
            ///     </list>
            /// </para>
            /// </summary>
            /// <param name="x">Один из сравниваемых объектов типа <see cref="NumeratorLink"/>.</param>
            /// <param name="y">Один из сравниваемых объектов типа <see cref="NumeratorLink"/>.</param>
            /// <returns>Результат сравнения.</returns>
            public override int Compare(NumeratorLink x, NumeratorLink y)
            {
                // When both links have no index, each counts as 0 and the difference is 0.
                var num = x.Index - y.Index;
                // At equal index, a link whose type derives from x's type is ordered before x, so
                // the derived-type link is applied first (a number once given is kept). Links of
                // unrelated types still compare as equal.
                if (num == 0 && x.PersistentType != y.PersistentType && y.PersistentType.IsSubclassOf(x.PersistentType))
                    num = 1;
                else if (num == 0 && x.PersistentType != y.PersistentType && x.PersistentType.IsSubclassOf(y.PersistentType))
                    num = -1;
                // The subtraction can overflow when the indices are far apart, for example
                // int.MaxValue minus a negative value, and then the sign comes out wrong.
                return num;
            }
        }


        /// <summary>
        /// <para>Конструктор.</para>
        /// <para>Создает связь нумератора и свойства перистентного типа с индексом 0.</para>
        /// </summary>
        /// <param name="numerator">Нумератор.</param>
        /// <param name="persistentType">Персистентный тип.</param>
        /// <param name="propertyName">Имя свойства, к которому привязывается нумератор.</param>
        public NumeratorLink(NumeratorBase numerator, Type persistentType, String propertyName)
            : this(numerator, persistentType, propertyName, null)
        {
        }

        /// <summary>
        /// <para>Конструктор.</para>
        /// <para>Создает связь нумератора и свойства перистентного типа с установленным индексом.</para>
        /// </summary>
        /// <param name="numerator">Нумератор.</param>
        /// <param name="persistentType">Персистентный тип.</param>
        /// <param name="propertyName">Имя свойства, к которому привязывается нумератор.</param>
        /// <param name="index">Индекс связи.</param>
        public NumeratorLink(NumeratorBase numerator, Type persistentType, String propertyName, int? index)
            : this(numerator, persistentType, propertyName, index, false)
        {
        }

        /// <summary>
        /// <para>Конструктор.</para>
        /// <para>Создает связь нумератора и свойства перистентного типа с установленным индексом и свойством применения при создании объекта.</para>
        /// </summary>
        /// <param name="numerator">Нумератор.</param>
        /// <param name="persistentType">Персистентный тип.</param>
        /// <param name="propertyName">Имя свойства, к которому привязывается нумератор.</param>
        /// <param name="index">Индекс связи.</param>
        /// <param name="applyOnCreate">Нумератор будет применяться при создании или копировании объекта, если установлено в <c>true</c>.</param>
        public NumeratorLink(NumeratorBase numerator, Type persistentType, String propertyName, int? index, Boolean applyOnCreate)
        {
            this.numerator = numerator;
            this.persistentType = persistentType;
            this.propertyName = propertyName;
            // A null index is kept as given; the Index property reports it as 0.
            this.index = index;
            this.applyOnCreate = applyOnCreate;
        }

        /// <summary>
        /// <para>Возвращает нумератор связи.</para>
        /// </summary>
        public NumeratorBase Numerator { get { return numerator; } }

        /// <summary>
        /// <para>Возвращает персистентный тип.</para>
        /// </summary>
        public Type PersistentType { get { return persistentType; } }

        /// <summary>
        /// <para>Возвращает имя свойства для связанного персистентного типа.</para>
        /// </summary>
        public String PropertyName { get { return propertyName; } }

        /// <summary>
        /// <para>Возвращает приоритет связи. Используется для определения порядка нумераторов.</para>
        /// </summary>
        public int Index { get { return index ?? 0; } }

        /// <summary>
        /// <para>Возвращает, обрабатывается ли связняя инфомация, при создании или копировании объекта.</para>
        /// </summary>
        public Boolean ApplyOnCreate { get { return applyOnCreate; } }

        /// <summary>
        /// Строковое представление нумератора.
        /// </summary>
        /// <returns>Строковое представление нумератора.</returns>
        public override String ToString()
        {
            // Throws NullReferenceException when the numerator or the persistent type is null.
            return String.Format("Numerator:{0}; Type:{1}; Property:{2}", Numerator.Id, PersistentType.FullName, PropertyName);
        }
    }
}
