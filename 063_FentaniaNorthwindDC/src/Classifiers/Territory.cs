/*
 * Declares the territory entity with a Region link and the employees assigned to it, the opposite
 * side of Employee.EmployeeTerritories.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using System.Collections.Generic;
using System.ComponentModel;

namespace Fentania.Northwind.DC.Classifiers
{
    [DomainComponent]
    [DefaultClassOptions]
    [Description("Справочник 'Территории'")]
    [DeferredDeletion(false)]
    public interface Territory : Fentania.BC.DC.ClassifierItem, Fentania.BC.Numerators.IDeletedNumbersSupport {
        #region Properties
        Region Region { get; set; }

        IList<Employee> Employees { get; }
        #endregion

        #region RealIndex
        /// <summary>
        /// Explicitly stored index, kept out of list views; Order declares the same property.
        /// </summary>
        [VisibleInListView(false)]
        [PersistentDc]
        long RealIndex { get; set; }
        #endregion//end RealIndex
    }

}
