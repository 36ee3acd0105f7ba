using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using Fentania.BC.DC;
using Fentania.BC.CD.ITM;
using Fentania.Base;
using Fentania.BC.Entities;

namespace Fentania.BC.CD.Relation
{
    /// <summary>
    /// Договор по товару(услуге)
    /// </summary>
    [DomainComponent, XafDisplayName("Product Contract"), ImageName("BO_CD_ProductContract"), DeferredDeletion(false)]
    public interface ProductContract : Contract
    {
        #region primary properties

        #region Relation

        /// <summary>
        /// ProductLines
        /// </summary>
        IList < ContractProductLine > ProductLines { get; }
        #endregion

        #region Owner

        /// <summary>
        /// Период поставки
        /// </summary>
        [PersistentDc, EditorAlias("PeriodStructPropertyEditor")]
        PeriodStruct OwnShipmentPeriod { get; set; }

        #endregion

        #region Partner

        /// <summary>
        /// Период поставки
        /// </summary>
        [PersistentDc, EditorAlias("PeriodStructPropertyEditor")]
        PeriodStruct PartnerShipmentPeriod { get; set; }

        #endregion
        #endregion

        #region back references

        #endregion

        #region operational properties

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
