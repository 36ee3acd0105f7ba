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
    /// Вид договора
    /// </summary>
    [DomainComponent, XafDisplayName("Contract Kind"), ImageName("BO_CD_ContractKind"), DeferredDeletion(false)]
    public interface ContractKind: HierarchicalClassifierItem
    {
        #region primary properties

        #region Relation

        /// <summary>
        /// Direction
        /// </summary>
        bool Direction { get; set; }

        /// <summary>
        /// Role partner
        /// </summary>
        string RolePartner { get; set; }

        /// <summary>
        /// Role own company
        /// </summary>
        string RoleOwnCompany { get; set; }


        /// <summary>
        /// Contracts
        /// </summary>
        IList < Contract > Contracts { get; }



        #region ParentPartnerGroup

        /// <summary>
        /// Parent Contract kind
        /// </summary>
        [ParentProperty]
        ContractKind ParentContractKind { get; set; }

        /// <summary>
        /// Children Contract kinds
        /// </summary>
        [ChildrenProperty]
        IList < ContractKind > ChildrenContractKinds { get; }

        #endregion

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
