using Fentania.BC.Settings;

namespace Fentania.BC.CD
{
    /// <summary>
    /// Settings key whose value is a Currency; its logic is IModelKeyCurrencyObjectLogic.
    /// </summary>
    public interface IModelKeyCurrencyObject : IModelBCSettingsObjectItem<Currency> { }
}
