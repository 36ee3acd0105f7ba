using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

using Fentania.BC.DC;
using Fentania.BC.Entities;
using Fentania.Base;

namespace Fentania.BC.CD.Relation
{
    /// <summary>
    /// Банковский счет
    /// </summary>
    [DomainComponent, XafDisplayName("Bank Account"), ImageName("BO_CD_BankAccount"), DeferredDeletion(false)]
    public interface BankAccount: ClassifierItem, NameSupport, ShortNameSupport
    {
        #region primary properties

        /// <summary>
        /// Номер расчетного счета клиента
        /// </summary>
        string AccountCode { get; set; }

        /// <summary>
        /// Номер корреспондентского счета клиента
        /// </summary>
        string CorrAccountCode {get;set;}

        #endregion

        #region back references

        /// <summary>
        /// Владелец
        /// </summary>
        Partner Partner {get;set;}        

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
