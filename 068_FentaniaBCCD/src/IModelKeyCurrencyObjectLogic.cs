/*
 * Binds the IModelKeyCurrencyObject settings item to Currency objects; all of its behaviour comes
 * from the generic IModelBCSettingsXPObjectItemLogic base.
 */
using Fentania.BC.Settings;

namespace Fentania.BC.CD
{

    using Fentania.DC;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.DC;

    [DomainLogic(typeof(IModelKeyCurrencyObject))]
    public class IModelKeyCurrencyObjectLogic : Fentania.BC.Settings.IModelBCSettingsXPObjectItemLogic<Currency, IModelKeyCurrencyObject>
    {
        public IModelKeyCurrencyObjectLogic(IModelKeyCurrencyObject instance) : base(instance) { }
    }
}
