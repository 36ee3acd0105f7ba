using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using Fentania.Base;
using Fentania.BC.Model;
using Fentania.BC.Numerators.DC;
using Fentania.BC.Numerators.Model;
using Fentania.Model;

namespace Fentania.BC.Numerators
{
    /// <summary>
    ///     Управляющий класс нумераторов: хранит нумераторы и их связи с типами и свойствами, применяет их к объектам.
    /// </summary>
    public class NumeratorManager : IObjectSpaceFactory
    {
        private static readonly NumeratorManager instance = new NumeratorManager();

        private readonly Dictionary<String, NumeratorBase> numerators = new Dictionary<String, NumeratorBase>();
        private readonly List<NumeratorLink> links = new List<NumeratorLink>();
        private IObjectSpace rootObjectSpace;
        private ObjectSpaceFactoryStrategy strategy = ObjectSpaceFactoryStrategy.New;

        /// <summary>
        /// Текущий экземпляр.
        /// </summary>
        public static NumeratorManager Instance { get { return instance; } }

        public XafApplication Application { get; private set; }

        /// <summary>
        /// Хранилище значений нумераторов. По умолчанию - DC-сущности, которые регистрирует модуль.
        /// </summary>
        public NumeratorPersistenceProvider PersistenceProvider { get; set; }

        protected NumeratorManager()
        {
            PersistenceProvider = new DCNumeratorPersistenceProvider();
        }

        public void Setup(XafApplication application)
        {
            Application = application;
        }

        /// <summary>
        /// Создает нумераторы и связи заново по модели приложения (узлы Numerators у BC и у классов).
        /// </summary>
        public void InitializeNumerators()
        {
            lock (links)
            {
                numerators.Clear();
                links.Clear();
                if (Application == null || Application.Model == null)
                    return;

                foreach (var model in Application.Model.Fentania().BC().Numerators().Numerators)
                    AddNumerator(new CustomNumerator(model.Id, this)
                        {
                            Template = model.Template,
                            KeyTemplate = model.KeyTemplate,
                            StartValue = model.StartValue,
                            Step = model.Step,
                            UseDeletedNumbers = model.UseDeletedNumbers,
                            ThroughNumeration = model.ThroughNumeration
                        });

                foreach (var modelClass in Application.Model.BOModel)
                    foreach (var link in ((IModelClassNumeratorsNode)modelClass).Numerators)
                    {
                        NumeratorBase numerator;
                        if (link.Property != null && link.Numerator != null && numerators.TryGetValue(link.Numerator.Id, out numerator))
                            AddLink(new NumeratorLink(numerator, modelClass.TypeInfo.Type, link.Property.Name, link.Index, link.ApplyOnCreate));
                    }
            }
        }

        /// <summary>
        /// Добавляет нумератор; нумератор с тем же <see cref="NumeratorBase.Id"/> заменяется.
        /// </summary>
        public void AddNumerator(NumeratorBase numerator)
        {
            if (numerator == null)
                throw new ArgumentNullException("numerator");
            lock (links)
                numerators[numerator.Id] = numerator;
        }

        /// <summary>
        /// Добавляет связь; прежняя связь того же типа и свойства заменяется.
        /// </summary>
        public void AddLink(NumeratorLink link)
        {
            if (link == null)
                throw new ArgumentNullException("link");
            lock (links)
            {
                links.RemoveAll(l => l.PersistentType == link.PersistentType && l.PropertyName == link.PropertyName);
                links.Add(link);
            }
        }

        /// <summary>
        /// Связи, которые относятся к типу, в порядке применения (<see cref="NumeratorLink.Comparer"/>).
        /// </summary>
        public IList<NumeratorLink> GetOrderedNumeratorCombinations(Type type)
        {
            lock (links)
                return links.Where(l => l.PersistentType.IsAssignableFrom(type)).OrderBy(l => l, NumeratorLink.Comparer.Instance).ToList();
        }

        /// <summary>
        /// Применяет нумераторы к объекту; с <paramref name="applyOnCreate"/> - только связи, применяемые при создании.
        /// </summary>
        public void ApplyNumerators(Object obj, bool applyOnCreate = false)
        {
            if (obj == null)
                throw new ArgumentNullException("obj");
            foreach (var link in GetOrderedNumeratorCombinations(obj.GetType()))
                if (!applyOnCreate || link.ApplyOnCreate)
                    link.Numerator.ApplyNumbering(obj, link);
        }

        /// <summary>
        /// Сохраняет номера удаляемого объекта как удаленные.
        /// </summary>
        public void SaveDeletedNumbers(Object obj)
        {
            foreach (var link in GetOrderedNumeratorCombinations(obj.GetType()))
            {
                var index = GetRealIndex(obj, link.Numerator, link.PropertyName);
                if (index != 0)
                    link.Numerator.SaveDeletedNumber(obj, index);
            }
        }

        /// <summary>
        /// Удаляет реальные индексы объекта.
        /// </summary>
        public void DeleteRealIndex(Object obj)
        {
            foreach (var link in GetOrderedNumeratorCombinations(obj.GetType()))
                if (GetRealIndex(obj, link.Numerator, link.PropertyName) != 0)
                    SetRealIndex(obj, link.Numerator, link.PropertyName, 0);
        }

        /// <summary>
        /// Реальный индекс номера объекта; 0, если объект не хранит индексы (<see cref="IDeletedNumbersSupport"/>).
        /// </summary>
        public long GetRealIndex(Object obj, NumeratorBase numerator, String propertyName)
        {
            var support = obj as IDeletedNumbersSupport;
            return support == null ? 0 : support.GetRealIndex(numerator, propertyName);
        }

        public void SetRealIndex(Object obj, NumeratorBase numerator, String propertyName, long index)
        {
            var support = obj as IDeletedNumbersSupport;
            if (support != null)
                support.SetRealIndex(numerator, propertyName, index);
        }

        #region IObjectSpaceFactory

        /// <summary>
        /// Вложенное пространство корневого (при стратегии Nested), иначе новое пространство хранилища нумераторов
        /// (в базе приложения - без прав пользователя: счетчики общие для всех пользователей и сессий).
        /// </summary>
        public IObjectSpace CreateObjectSpace()
        {
            if (strategy == ObjectSpaceFactoryStrategy.Nested && rootObjectSpace != null)
                return rootObjectSpace.CreateNestedObjectSpace();
            var provider = PersistenceProvider.ObjectSpaceProvider;
            return provider != null ? provider.CreateObjectSpace() : Application.ObjectSpaceProvider.CreateUpdatingObjectSpace(false);
        }

        public void Setup(IObjectSpace rootObjectSpace, ObjectSpaceFactoryStrategy strategy)
        {
            this.rootObjectSpace = rootObjectSpace;
            this.strategy = strategy;
        }

        public ObjectSpaceFactoryStrategy Strategy { get { return strategy; } }

        #endregion
    }
}
