/*
 * XPO value converter that stores a CriteriaOperator as its string text and parses it back with
 * CriteriaOperator.Parse. A null value is stored as null.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace Fentania
{
    public class CriteriaOperatorToStringConverter : ValueConverter
    {
        #region Overrides of ValueConverter
        public override System.Type StorageType { get { return typeof(string); } }
        public override object ConvertFromStorageType(object stringObjectType) { return CriteriaOperator.Parse((string)stringObjectType); }
        public override object ConvertToStorageType(object objectType) { return objectType != null ? objectType.ToString() : null; }
        #endregion
    }
}
