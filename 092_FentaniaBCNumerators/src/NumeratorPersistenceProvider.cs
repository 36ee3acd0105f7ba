using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using Fentania.BC.Numerators.DC;

namespace Fentania.BC.Numerators
{
    /// <summary>
    /// Хранилище значений нумераторов и удаленных номеров (XPO или DC).
    /// </summary>
    public abstract class NumeratorPersistenceProvider
    {
        /// <param name="objectSpaceProvider">Провайдер базы, где хранятся нумераторы; null - база приложения.</param>
        protected NumeratorPersistenceProvider(IObjectSpaceProvider objectSpaceProvider)
        {
            ObjectSpaceProvider = objectSpaceProvider;
        }

        public IObjectSpaceProvider ObjectSpaceProvider { get; private set; }

        public abstract ITypeInfo GetNumeratorValueType();

        public abstract INumeratorValueSupport CreateNumeratorValue(IObjectSpace objectSpace);

        public abstract IDCMissingNumber CreateMissingNumber(IObjectSpace objectSpace);

        /// <summary>
        /// Удаленные номера нумератора для ключа, по возрастанию индекса.
        /// </summary>
        public abstract IEnumerable<IDCMissingNumber> GetMissingNumbers(IObjectSpace objectSpace, NumeratorBase numerator, String key);
    }
}
