/*
 * Supplies the numerator storage based on the domain components IDCNumeratorValue and
 * IDCMissingNumber. The type lookup goes through XafTypesInfo and both Create methods go through
 * the given object space, while missing numbers are read back with a criteria query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;

namespace Fentania.BC.Numerators.DC {
    /// <summary>
    /// Keeps numerator values and missing numbers in the domain components the module registers.
    /// </summary>
    public class DCNumeratorPersistenceProvider : NumeratorPersistenceProvider {
        public DCNumeratorPersistenceProvider(IObjectSpaceProvider objectSpaceProvider = null) : base(objectSpaceProvider) { }

        public override ITypeInfo GetNumeratorValueType() {
            return XafTypesInfo.Instance.FindTypeInfo(typeof(IDCNumeratorValue));
        }
        public override INumeratorValueSupport CreateNumeratorValue(IObjectSpace objectSpace) {
            return objectSpace.CreateObject<IDCNumeratorValue>();
        }
        public override IDCMissingNumber CreateMissingNumber(IObjectSpace objectSpace) {
            return objectSpace.CreateObject<IDCMissingNumber>();
        }
        public override IEnumerable<IDCMissingNumber> GetMissingNumbers(IObjectSpace objectSpace, NumeratorBase numerator, String key) {
            // Returns this numerator's entries for the key plus those with a null Key, smallest
            // Index first; for key "A", entries of "A" and entries with no key come back, while
            // "B" entries do not.
            return objectSpace.GetObjects<IDCMissingNumber>(CriteriaOperator.Parse("[NumeratorID] = ? AND ([Key] = ? OR [Key] is null)", numerator.Id, key))
                .OrderBy(mn => mn.Index).ToList();
        }
    }
}
