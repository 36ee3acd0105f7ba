using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.Persistent.Base;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Validation;
using Fentania.BC.DC;
using Fentania.BC.Entities;
using Fentania.Base;


namespace Fentania.BC.CD.Relation
{
    /// <summary>
    /// Партнер
    /// </summary>
    [DomainComponent, XafDisplayName("Partner"), ImageName("BO_CD_Partner"), DeferredDeletion(false)]
    [Appearance("Partner.LegalPerson", AppearanceItemType.ViewItem, "IsLegalPerson", TargetItems = "IndividualPerson", Visibility = DevExpress.ExpressApp.Editors.ViewItemVisibility.Hide)]
    [Appearance("Partner.IndividualPerson", AppearanceItemType.ViewItem, "Not IsLegalPerson", TargetItems = "AddressLegal, Cosigner, OKPO, OKULP, UNN", Visibility = DevExpress.ExpressApp.Editors.ViewItemVisibility.Hide)]
    public interface Partner: ClassifierItem, FullNameSupport, ContactsSupport
    {
        #region primary properties

        #region Partner

        /// <summary>
        /// Юр лицо? Если false - физическое лицо, если true - юридическое лицо
        /// </summary>
        [DevExpress.Persistent.Base.ImmediatePostData, System.ComponentModel.DefaultValue(true)]
        bool IsLegalPerson { get; set; }

        /// <summary>
        /// Физ лицо
        /// </summary>
        Person IndividualPerson { get; set; }

        /// <summary>
        /// Юридический адрес
        /// </summary>
        [DevExpress.ExpressApp.DC.Aggregated]
        AddressInfo AddressLegal { get; set; }

        /// <summary>
        /// Контактное лицо
        /// </summary>
        Person Cosigner { get; set; }

        /// <summary>
        /// ОКПО
        /// <para>Общероссийский классификатор предприятий и организаций</para>
        /// </summary>
        string OKPO { get; set; }

        /// <summary>
        /// ОКУЛП
        /// 
        /// </summary>
        string OKULP { get; set; }

        /// <summary>
        /// УНН
        /// </summary>
        string UNN { get; set; }

        /// <summary>
        /// Банковские счета
        /// </summary>
        IList < BankAccount > BankAccounts { get; }

           
        #region PartnerGroup

        /// <summary>
        /// PartnerGroup
        /// </summary>
        PartnerGroup PartnerGroup { get; set; }

        /// <summary>
        /// Address main
        /// </summary>
        [DevExpress.ExpressApp.DC.Aggregated]
        AddressInfo AddressMain { get; set; }

        /// <summary>
        /// Address registration
        /// </summary>
        [DevExpress.ExpressApp.DC.Aggregated]
        AddressInfo AddressRegistration { get; set; }

        #endregion

        #region Balance

        /// <summary>
        /// Currency
        /// </summary>
        Currency Currency { get; set; }

        #endregion
        #endregion

        #endregion

        #region back references

        #endregion
    }
}
