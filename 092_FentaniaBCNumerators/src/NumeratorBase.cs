using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using static DevExpress.Persistent.Base.Tracing;
using Fentania.Base;

namespace Fentania.BC.Numerators
{
    /// <summary>
    ///     Универсальный класс нумератора.
    /// </summary>
    public abstract class NumeratorBase
    {
        /// <summary>
        /// Шаблон-заменитель для текущего индекса.
        /// </summary>
        public const String IndexTemplate = @"<INDEX>";

        /// <summary>
        /// Шаблон номера по умолчанию.
        /// </summary>
        public const String DefaultTemplate = @"{0:" + IndexTemplate + "}";

        /// <summary>
        /// Месторасположение ключа по умолчанию.
        /// </summary>
        public const String DefaultKeyTemplate = @"";

        /// <summary>
        /// Минимальня стартовая позиция по умолчанию.
        /// </summary>
        public const int DefaultStartValue = 1;

        /// <summary>
        /// Шаг по умолчанию.
        /// </summary>
        public const int DefaultStep = 1;

        /// <summary>
        /// По умолчанию удаленные номера не используются.
        /// </summary>
        public const bool DefaultUseDeletedNumbers = false;

        /// <summary>
        /// По умолчанию нумератор применяется на весь тип.
        /// </summary>
        public const bool DefaultThroughNumeration = true;

        /// <summary>
        /// По умолчанию свойство <see cref="NumeratorLink.ApplyOnCreate"/> установлено в <c>false</c>.
        /// </summary>
        public const bool DefaultApplyOnCreate = false;

        #region Deprecated

        /// <summary>
        /// Индекс по умолчанию ("10")
        /// </summary>
        [Obsolete]
        internal const Int32 DefaultIndex = 10;

        #endregion

        /// <summary>
        /// Последнее сгенерированное индексное значение.
        /// </summary>
        private long lastIndex = 0;

        /// <summary>
        /// Идентификатор нумератора.
        /// </summary>
        public abstract String Id { get; }

        /// <summary>
        /// Шаг изменения. По умолчанию 1.
        /// </summary>
        public abstract System.Int32 Step { get; set; }

        /// <summary>
        /// Шаблон ключа. По умолчанию "".
        /// </summary>
        public abstract String KeyTemplate { get; set; }

        /// <summary>
        /// Шаблон номера. По умолчанию "{0:&lt;INDEX&gt;}". 
        /// Для точного результата рекомендуется использовать именно форматированную строку и указывать в формате <see cref="IndexTemplate"/>.
        /// </summary>
        public abstract String Template { get; set; }

        /// <summary>
        /// Стартовое значение. Минимальное и по умолчанию = 1.
        /// </summary>
        public abstract System.Int32 StartValue { get; set; }

        /// <summary>
        /// Обозначает, применяется ли этот нумератор ко всему типу. По умолчанию = <c>true</c>.
        /// </summary>
        public abstract Boolean ThroughNumeration { get; set; }

        /// <summary>
        /// Обозначает, используются ли удаленные номера. По умолчанию = <c>false</c>.
        /// </summary>
        public abstract Boolean UseDeletedNumbers { get; set; }

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="manager">Текущий усправляющий класс NumeratorManager.</param>
        protected NumeratorBase(NumeratorManager manager = null)
        {
            Manager = manager ?? NumeratorManager.Instance;
            if (Manager == null)
                throw new ArgumentNullException("manager");
        }

        /// <summary>
        /// Текущий управляющий экземпляр.
        /// </summary>
        public NumeratorManager Manager { get; private set; }

        /// <summary>
        /// Применяет сгенерированный номер к указанному объекту и связи в цепочке.
        /// </summary>
        /// <param name="obj">Объект, к которому применяется номер.</param>
        /// <param name="link">Связь.</param>
        public virtual void ApplyNumbering(object obj, NumeratorLink link)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");
            if (link == null)
                throw new ArgumentNullException("link");

            // Locking on the instance serializes numbering through this numerator object, so that
            // lastIndex is not overwritten between GetNextIndex and SetRealIndex.
            lock (this)
            {
                var memInfo = XafTypesInfo.Instance.FindTypeInfo(obj.GetType()).FindMember(link.PropertyName);
                // The link is ignored when the property is missing or not a string.
                if (memInfo == null || memInfo.MemberType != typeof(String))
                    return;

                var number = memInfo.GetValue(obj) as String;
                // A number that is already filled in is never replaced, so saving again keeps the
                // existing number.
                if (!String.IsNullOrWhiteSpace(number))
                    return;

                // An earlier real index with an empty property is returned to the pool of missing
                // numbers before a new one is issued; 0 means there is none.
                var old = Manager.GetRealIndex(obj, link.Numerator, link.PropertyName);
                if (old != 0)
                    SaveDeletedNumber(obj, old);

                // CreateNumber goes through NumeratorFormatter, which is expected to call
                // GetNextIndex and so update lastIndex before it is stored below.
                var str = CreateNumber(obj);
                memInfo.SetValue(obj, str);

                Tracer.LogVerboseText("Создан номер: '{0}'", str);

                Manager.SetRealIndex(obj, link.Numerator, link.PropertyName, lastIndex);
            }
        }

        /// <summary>
        /// Сохраняет удаленный номер.
        /// </summary>
        /// <param name="obj">Обьект, которому принадлежал удаленный индекс.</param>
        /// <param name="index">Индекс удаленного номера.</param>
        public void SaveDeletedNumber(object obj, long index)
        {
            // The missing number records the key of the object, so it can only be reused for
            // objects that produce the same key.
            Manager.StrategyDependencyCode(obj, objectSpace =>
                {
                    var mn = Manager.PersistenceProvider.CreateMissingNumber(objectSpace);
                    objectSpace.SafeCode(5, () =>
                        {
                            mn.Key = GetKey(obj);
                            mn.Index = index;
                            mn.NumeratorID = Id;
                            objectSpace.CommitChanges();
                            Tracer.LogVerboseText("Сохранен удаленный номер '{0}': нумератор '{1}', объект '{2}'", index, Id, obj);
                        }, mn);
                });
        }

        /// <summary>
        /// Возвращает для указанного объекта его объект нумератора.
        /// </summary>
        /// <param name="obj">Объект, для которого возвращается объект нумератора.</param>
        /// <returns>Объект нумератора для указанного объекта.</returns>
        public INumeratorValueSupport GetNumeratorValue(object obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");

            var key = GetKey(obj);
            // With through numeration the counter is shared by every class that has the same key;
            // otherwise each concrete class gets its own counter. A row with a null Key also
            // matches.
            var criteria = ThroughNumeration
                ? CriteriaOperator.Parse("[NumeratorID] = ? AND ([Key] = ? OR [Key] is null)", Id, key)
                : CriteriaOperator.Parse("[NumeratorID] = ? AND ([Key] = ? OR [Key] is null) AND [ClassName] = ?", Id, key, obj.GetType().FullName);

            INumeratorValueSupport numValue = null;
            Manager.StrategyDependencyCode(obj, objectSpace =>
                {
                    objectSpace.SafeCode(5, () =>
                        {
                            numValue = (INumeratorValueSupport)objectSpace.FindObject(Manager.PersistenceProvider.GetNumeratorValueType().Type, criteria);
                            if (numValue == null)
                            {
                                numValue = Manager.PersistenceProvider.CreateNumeratorValue(objectSpace);
                                numValue.NumeratorID = Id;
                                numValue.Key = key;

                                if (!ThroughNumeration)
                                    numValue.ClassName = obj.GetType().FullName;

                                // The counter is seeded one step below the start, so the first
                                // increment gives StartValue. For example, start 1 and step 1 seed
                                // 0, and the first number is 1.
                                numValue.LastValue = StartValue - Step;
                                objectSpace.CommitChanges();                                
                            }
                        }, (Action)null);
                });

            return numValue;
        }

        /// <summary>
        /// Возвращает строковый ключ для указанного объекта.
        /// </summary>
        /// <param name="obj">Объект, для которого формируется строковый ключ.</param>
        /// <returns>Строковый ключ для указанного объекта.</returns>
        public virtual String GetKey(object obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");

            // The default KeyTemplate gives every object the same key, so there is a single
            // counter.
            return String.Format(new ObjectFormatter(), KeyTemplate, obj);
        }

        /// <summary>
        /// Возвращает следующий индекс.
        /// </summary>
        /// <param name="obj">Объект, для которого в базе идет подсчет следующего индекса.</param>
        /// <returns>Следующий индекс.</returns>
        public long GetNextIndex(object obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");

            Manager.StrategyDependencyCode(obj, objectSpace =>
                {
                    // Используем удаленные номера, если это разрешено
                    if (UseDeletedNumbers)
                    {
                        var mn = Manager.PersistenceProvider.GetMissingNumbers(objectSpace, this, GetKey(obj))
                            .FirstOrDefault(mn2 => mn2.Index != 0);
                        // Если есть пропущенные номера, то берем минимальный пропущенный
                        if (mn != null)
                        {
                            objectSpace.SafeCode(5, () =>
                                {
                                    lastIndex = mn.Index;
                                    objectSpace.Delete(mn);
                                    objectSpace.CommitChanges();
                                    Tracer.LogVerboseText("Использован удаленный номер '{0}': нумератор '{1}', объект '{2}'", lastIndex, Id, obj);
                                }, mn);
                            // A reused number leaves the counter untouched.
                            return;
                        }
                    }

                    // Вычисляем значение
                    var numValue = objectSpace.GetObject<INumeratorValueSupport>(GetNumeratorValue(obj));

                    objectSpace.SafeCode(5, () =>
                        {
                            // Steps are added to the stored value; with start 10 and step 5 the
                            // sequence runs 10, 15, 20 and so on.
                            numValue.LastValue += Step;
                            lastIndex = numValue.LastValue;
                            objectSpace.CommitChanges();
                        }, numValue);
                });

            return lastIndex;
        }

        /// <summary>
        /// Формирует номер для указанного объекта.
        /// </summary>
        /// <param name="obj">Объект, для которого будет создаваться номер.</param>
        /// <returns>Сформированный номер для указанного объекта.</returns>
        public virtual String CreateNumber(object obj)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");

            var template = Template;
            return String.Format(new NumeratorFormatter(this), template, obj);
        }

        /// <summary>
        /// Возвращает <see cref="Id"/> нумератора.
        /// </summary>
        /// <returns>Идентификатор нумератора или ничего, если он не установлен.</returns>
        public override String ToString()
        {
            return Id;
        }
    }
}
