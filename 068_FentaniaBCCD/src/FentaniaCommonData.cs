/*
 * Application-model settings group for common data. It holds the national currency, the default
 * address format and whether currency conversions use unique dates, with defaults supplied through
 * ModelDefault.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using Fentania.BC.DC;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Model;
using Fentania.BC.Settings;

namespace Fentania.BC.CD
{
    public interface FentaniaCommonData : IModelBCSettingsGroup
    {
        #region National Currency
        [Description("National currency setting for common data.")]
        IModelKeyCurrencyObject NationalCurrency { get; }
        #endregion

        /// <summary>
        /// Default address template: each {0:...} placeholder reads a member path from the address
        /// object, such as Country.Name, and the parts appear comma-separated in this order.
        /// </summary>
        [ModelDefault("Value", "{0:PostZip}, {0:Country.Name}, {0:Region.Name}, {0:City.Name}, {0:Address1}, {0:Address2}")]
        [Description("Default address format setting for common data.")]
        IModelKeyString DefaultAddressFormat { get; }

        [ModelDefault("Value", "true")]
        [Description("Use unique dates for currency conversion.")]
        IModelKeyBool UseUniqueDateConversion { get; }
    }
}
