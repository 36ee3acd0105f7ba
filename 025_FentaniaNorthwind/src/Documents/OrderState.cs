namespace Fentania.Northwind.Documents
{
    using System.ComponentModel;
    using DevExpress.Xpo;

    [Description("Отражает текущее состояние заказа.")]
    public enum OrderState
    {
        [DevExpress.Xpo.DisplayName("Регистрируется")]
        Registrating,
        [DevExpress.Xpo.DisplayName("В работе")]
        Working,
        [DevExpress.Xpo.DisplayName("Закрыт")]
        Closed,
        /// <summary>
        /// This hidden state is set apart from the visible states at 100 and is left out of
        /// editors.
        /// </summary>
        [Browsable(false)]
        InvisibledState = 100,
    }
}
