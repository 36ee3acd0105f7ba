/*
 * Converts appearance criteria strings on save by rewriting them from the old criteria format,
 * using a short-lived object space and the custom appearance type info; values read back pass
 * through unchanged.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Filtering;
using DevExpress.Xpo.Metadata;

namespace Fentania.CustomAppearances
{
    public class AppearanceCriteriaValueConverter : ValueConverter
    {
        public override object ConvertToStorageType(object value)
        {
            using (IObjectSpace objectSpace = FentaniaModule.Application.CreateObjectSpace())
            {
                // The object space exists only for this conversion and is disposed as soon as the
                // converted value is returned.
                return CriteriaStringHelper.ConvertFromOldFormat((string)value, objectSpace, CustomAppearanceViewController.TypeInfo);
            }
        }

        public override object ConvertFromStorageType(object value)
        {
            return value;
        }

        public override Type StorageType
        {
            get { return typeof(string); }
        }
    }
}
