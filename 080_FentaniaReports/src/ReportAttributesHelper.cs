/*
 * Reads display metadata declared directly on a type. Inherited attributes are ignored because
 * every lookup passes inherit as false. A null type fails the guard in each method.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;


namespace Fentania.Reports
{
    public static class ReportAttributesHelper
    {
        public static string GetDisplayNameAttributeValue(Type objectType)
        {
            Guard.ArgumentNotNull(objectType, "objectType");
            // A standard DisplayNameAttribute takes priority. XafDisplayNameAttribute is checked
            // only when the first is absent.
            var attributes = objectType.GetCustomAttributes(typeof(DisplayNameAttribute), false);
            if (attributes.Length > 0)
            {
                return ((DisplayNameAttribute)attributes[0]).DisplayName;
            }
            attributes = objectType.GetCustomAttributes(typeof(XafDisplayNameAttribute), false);
            // Example: a type with neither attribute yields its full namespace-qualified name, not
            // its short name.
            return attributes.Length > 0 ? ((XafDisplayNameAttribute)attributes[0]).DisplayName : objectType.FullName;
        }

        public static string GetDescriptionAttributeValue(Type objectType)
        {
            Guard.ArgumentNotNull(objectType, "objectType");
            var attributes = objectType.GetCustomAttributes(typeof(DescriptionAttribute), false);
            // A type without the attribute gives an empty string rather than null.
            return attributes.Length > 0 ? ((DescriptionAttribute)attributes[0]).Description : string.Empty;
        }

        public static string GetImageNameAttributeValue(Type objectType)
        {
            Guard.ArgumentNotNull(objectType, "objectType");
            var attributes = objectType.GetCustomAttributes(typeof(ImageNameAttribute), false);
            // Like the description, a missing image name comes back as an empty string.
            return attributes.Length > 0 ? ((ImageNameAttribute)attributes[0]).ImageName : string.Empty;
        }
    }
}
