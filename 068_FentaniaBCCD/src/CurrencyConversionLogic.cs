/*
 * Applies a save-time rule to currency conversion records. On each save it reads the
 * UseUniqueDateConversion flag from the common-data root settings. When the flag is on, it
 * validates the record against the CurrencyConversionDateContext rule context; when it is off,
 * that check is skipped.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.Persistent.Base;
using DevExpress.Data.Filtering;
using Fentania.DC;
using Fentania.BC.Settings;
using DevExpress.Persistent.Validation;

namespace Fentania.BC.CD {
    [DomainLogic(typeof(CurrencyConversion))]
    public class CurrencyConversionLogic : DomainLogicBase<CurrencyConversion> {
        public CurrencyConversionLogic(CurrencyConversion instance) : base(instance) { }

        public void OnSaving() {
            // The cast requires the root settings object to be a
            // FentaniaCommonDataSettingsExtender, and the flag is read again on every save, so a
            // change to the setting applies to the next save.
            bool useUniqueDateConversion = ((FentaniaCommonDataSettingsExtender)SettingsAccessor.Instance.GetRootSettings())
                                                                          .FentaniaCommonData
                                                                          .UseUniqueDateConversion.Value;
            if (useUniqueDateConversion) {
                // Validate raises an exception when a rule in that context is broken, which stops
                // the save.
                Validator.RuleSet.Validate(ObjectSpace, Instance, "CurrencyConversionDateContext");
            }
        }
    }
}
