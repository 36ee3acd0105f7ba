    /*
     * Declares the persistent 'Taxes' classifier, listed in the Classifiers group with default
     * views. Its only own rule guards deletion: with InvertResult set, the referenced-check fails
     * when any OrderDetailsTax row points to this tax through its Tax member, so such a tax cannot
     * be deleted and the order-specification message is shown.
     */
    using System.ComponentModel;

    using DevExpress.Xpo;
    using DevExpress.Data;
    using DevExpress.Data.Filtering;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.DC;
    using DevExpress.ExpressApp.Model;
    using DevExpress.ExpressApp.Xpo;
    using DevExpress.Persistent.Base;
    using DevExpress.Persistent.Base.General;
    using DevExpress.Persistent.Validation;

    using Fentania;
    using Fentania.Utils;
    using Fentania.BC.Settings;
    using Fentania.BC.Xpo;
    using Fentania.Security;
    using Fentania.Northwind.Documents;
    using Fentania.Northwind.Model;
    using Fentania.Northwind.Controllers;

namespace Fentania.Northwind.Classifiers
{
    /*
     * Назначение:
     * 	Модель. Справочник 'Налоги'.
    */
    [Custom("GroupName", "Classifiers")]
    [DefaultClassOptions]
    [Description("Справочник \'Налоги\'")]
    //--------------------------------------------------
    [RuleIsReferenced("Tax.Delete", DefaultContexts.Delete,
        typeof(OrderDetailsTax), "Tax",
        MessageTemplateMustBeReferenced = "Есть ссылки из спецификации заказов.", InvertResult = true)]
    //--------------------------------------------------
    public class Tax : ClassifierItemBase
    {
        /// <summary>
        /// The session is handed to the base so XPO can load and save the object.
        /// </summary>
        public Tax(Session session) : base(session) { }
    }
}
