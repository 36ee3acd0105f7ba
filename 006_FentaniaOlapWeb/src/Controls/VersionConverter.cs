using System;
using System.ComponentModel;

namespace Fentania.Olap.Web.Controls
{
    /// <summary>
    /// Type converter for version numbers.
    /// </summary>
    public class VersionConverter : TypeConverter
    {
        /// <summary>
        /// Whether or not the conversion is interpreted as an exclusive list of version numbers.
        /// </summary>
        /// <param name="context">A <see cref="T:System.ComponentModel.ITypeDescriptorContext" /> that provides a format context.</param>
        /// <returns>
        /// true if the <see cref="M:System.ComponentModel.TypeConverter.GetStandardValues(System.ComponentModel.ITypeDescriptorContext)" /> method returns an exhaustive list of possible values; false if other values are possible. The default is false.
        /// </returns>
        public override bool GetStandardValuesExclusive(System.ComponentModel.ITypeDescriptorContext context)
        {
            // False lets the designer accept versions typed by hand as well as the listed ones.
            return false;
        }

        /// <summary>
        /// Whether or not there is a list of standard values.
        /// </summary>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext" /> that provides a format context.</param>
        /// <returns>
        /// true if <see cref="M:System.ComponentModel.TypeConverter.GetStandardValues(System.ComponentModel.ITypeDescriptorContext)" /> should be called to get a list of possible values; otherwise, false. The default implementation returns false.
        /// </returns>
        public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Gets a list of known version numbers for the Silverlight plugin.
        /// </summary>
        /// <param name="context">Unused.</param>
        /// <returns>A <see cref="T:System.ComponentModel.TypeConverter.StandardValuesCollection"/>
        /// object containing the list of standard values.</returns>
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // Only these values are offered in the property grid's drop-down.
            string[] versionStrings = { "1.0", "2.0" };
            return new TypeConverter.StandardValuesCollection(versionStrings);
        }
    }
}
