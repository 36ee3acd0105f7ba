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
    /// Группа партнеров
    /// </summary>
    [DomainComponent, XafDisplayName("Partner Group"), ImageName("BO_CD_PartnerGroup"), DeferredDeletion(false)]
    public interface PartnerGroup: HierarchicalClassifierItem
    {
        #region primary properties

        #region back references

        /// <summary>
        /// Partners
        /// </summary>
        IList < Partner > Partners { get; }

        #endregion



        #region ParentPartnerGroup

        /// <summary>
        /// Parent Partner group
        /// </summary>
        [ParentProperty]
        PartnerGroup ParentPartnerGroup { get; set; }

        /// <summary>
        /// Children Partner groups
        /// </summary>
        [ChildrenProperty]
        IList < PartnerGroup > ChildrenPartnerGroups { get; }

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
