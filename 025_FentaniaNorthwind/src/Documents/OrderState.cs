/*
 * Defines the states an order goes through, with display names for the three visible states and
 * one state, set to 100, hidden from property browsers.
 */
namespace Fentania.Northwind.Documents
{
    using System.ComponentModel;
    using DevExpress.Xpo;

    [Description("Отражает текущее состояние заказа.")]
    public enum OrderState
    {
        [DevExpress.ExpressApp.DC.XafDisplayName("Регистрируется")]
        Registrating,
        [DevExpress.ExpressApp.DC.XafDisplayName("В работе")]
        Working,
        [DevExpress.ExpressApp.DC.XafDisplayName("Закрыт")]
        Closed,
        [Browsable(false)]
        InvisibledState = 100,
    }
}
