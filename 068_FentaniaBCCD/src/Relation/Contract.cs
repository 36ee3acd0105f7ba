/*
 * Describes a contract as an XAF domain component that combines document, numbering,
 * creation-date, display-name and hierarchical classifier traits. Contracts nest through
 * ParentContract and ChildrenContracts, which the ParentProperty and ChildrenProperty attributes
 * mark as the two ends of one tree. Each contract carries a currency, a sum and a list of step
 * lines. It has two matching sides, the own organization and the partner, and each side has an
 * address, a Partner reference and a payment period. Both periods are persisted PeriodStruct
 * values shown through the PeriodStructPropertyEditor.
 */
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;

using Fentania.Base;
using Fentania.BC.DC;
using Fentania.BC.Entities;

namespace Fentania.BC.CD.Relation
{
    /// <summary>
    /// Договор
    /// </summary>
    [DomainComponent, XafDisplayName("Contract"), ImageName("BO_CD_Contract"), DeferredDeletion(false)]
    public interface Contract: Document, CreateDateSupport, NumberSupport, DisplayNameSupport, HierarchicalClassifierItem
    {
        #region primary properties

        #region Contract

        /// <summary>
        /// Valyuta
        /// </summary>
        Currency Currency { get; set; }

        /// <summary>
        /// LineSum
        /// </summary>
        decimal LineSum { get; set; }

        /// <summary>
        /// StepLines
        /// </summary>
        IList < ContractStepLine > StepLines { get; }

        #endregion

        #region Relation

        /// <summary>
        /// Тип договора
        /// </summary>
        ContractKind ContractType { get; set; }

        /// <summary>
        /// Parent Contract
        /// </summary>
        [ParentProperty]
        Contract ParentContract { get; set; }

        /// <summary>
        /// Children Contracts
        /// </summary>
        [ChildrenProperty]
        IList < Contract > ChildrenContracts { get; }


        

        #endregion

        #endregion

        #region back references

        #endregion

        #region operational properties

        #region Owner

        /// <summary>
        /// Address of the own-organization side. It pairs with Own and OwnPeriodPayment, and unlike
        /// the addresses on Partner it has no Aggregated attribute.
        /// </summary>
        AddressInfo OwnAddress {get;set;}

        /// <summary>
        /// Организация
        /// </summary>
        Partner Own { get; set; }

        /// <summary>
        /// Период оплаты
        /// </summary>
        [PersistentDc, EditorAlias("PeriodStructPropertyEditor")]
        Fentania.Base.PeriodStruct OwnPeriodPayment { get; set; }
        #endregion

        #region Partner

        /// <summary>
        /// Address of the partner side. It mirrors OwnAddress and goes with Partnet and
        /// PartnerPeriodPayment.
        /// </summary>
        AddressInfo PartnerAddress { get; set; }

        /// <summary>
        /// Партнер
        /// </summary>
        Partner Partnet { get; set; }

        /// <summary>
        /// Период оплаты
        /// </summary>
        [PersistentDc, EditorAlias("PeriodStructPropertyEditor")]
        PeriodStruct PartnerPeriodPayment { get; set; }


        #endregion

        #endregion

        #region reference properties

        #endregion

        #region calc properties

        #endregion

        #region overridden properties

        #endregion

        #region validation properties

        #endregion

        #region additional properties

        #endregion

        #region methods

        #endregion
    }
}
