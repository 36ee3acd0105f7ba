using System.Collections.Generic;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;

using Fentania.Base;
using Fentania.BC.Entities;
using Fentania.BC.DC;

namespace Fentania.BC.CD.Relation
{
    /// <summary>
    /// Этап договора
    /// </summary>
    [DomainComponent, XafDisplayName("Contract Step Line"), ImageName("BO_CD_ContractStepLine"), DeferredDeletion(false)]
    public interface ContractStepLine: LineObject, IndexSupport, OwnerSupport, PeriodDateSupport, NumberSupport, DescriptionSupport, IHierarchyNode
    {
        #region primary properties

        #region OwnerSupport

        /// <summary>
        /// Валюта
        /// </summary>
        Currency Currency { get; set; }
        /// <summary>
        /// Contract
        /// </summary>
        Contract Contract {get;set;}

        #endregion

        #region Relation

        /// <summary>
        /// Parent Step line
        /// </summary>
        [ParentProperty]
        ContractStepLine ParentStepLine { get; set; }

        /// <summary>
        /// Children Step lines
        /// </summary>
        [ChildrenProperty]
        IList < ContractStepLine > ChildrenStepLines { get; }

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
