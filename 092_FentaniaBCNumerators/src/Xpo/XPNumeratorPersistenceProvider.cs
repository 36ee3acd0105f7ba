/*
 * Supplies the numerator storage based on the XPO classes XPNumeratorValue and XPMissingNumber, in
 * the same way as the domain-component provider; the object space passed in creates and queries
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using Fentania.BC.Numerators.DC;

namespace Fentania.BC.Numerators.Xpo
{
    /// <summary>
    /// Keeps numerator values and missing numbers in the XPO classes of <see cref="FentaniaBCNumeratorsXpoModule"/>.
    /// </summary>
    public class XPNumeratorPersistenceProvider : NumeratorPersistenceProvider
    {
        /// <summary>
        /// A null provider makes NumeratorManager.CreateObjectSpace fall back to the application's
        /// own database.
        /// </summary>
        public XPNumeratorPersistenceProvider(IObjectSpaceProvider objectSpaceProvider = null) : base(objectSpaceProvider) { }

        public override ITypeInfo GetNumeratorValueType()
        {
            return XafTypesInfo.Instance.FindTypeInfo(typeof(XPNumeratorValue));
        }

        public override INumeratorValueSupport CreateNumeratorValue(IObjectSpace objectSpace)
        {
            return objectSpace.CreateObject<XPNumeratorValue>();
        }

        public override IDCMissingNumber CreateMissingNumber(IObjectSpace objectSpace)
        {
            return objectSpace.CreateObject<XPMissingNumber>();
        }

        public override IEnumerable<IDCMissingNumber> GetMissingNumbers(IObjectSpace objectSpace, NumeratorBase numerator, String key)
        {
            // Same filter and order as the DC provider: this numerator's entries for the key or
            // with a null Key, in ascending Index order; Cast gives the list the interface element
            // type.
            return objectSpace.GetObjects<XPMissingNumber>(CriteriaOperator.Parse("[NumeratorID] = ? AND ([Key] = ? OR [Key] is null)", numerator.Id, key))
                .OrderBy(mn => mn.Index).Cast<IDCMissingNumber>().ToList();
        }
    }
}
