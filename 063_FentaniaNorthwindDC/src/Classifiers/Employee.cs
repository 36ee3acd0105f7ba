/*
 * Defines the employee directory entity: personal and contact data with fixed column sizes, a
 * photo, and a self-referencing tree built from MainParent and Children. FullName is the display
 * text, ReportsTo exposes the parent under a second name, and EmployeeTerritories ties employees
 * to territories. A save is refused when IsValidParent is false, and deletion is refused while any
 * Order references the employee.
 */
using System;

using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using System.Collections.Generic;
using System.Drawing;

using Fentania.Base;
using System.ComponentModel;

namespace Fentania.Northwind.DC.Classifiers
{

    [DomainComponent]
    [DefaultClassOptions]
    [XafDefaultProperty("FullName")]
    [DeferredDeletion(false)]
    [Description("Справочник 'Служащие'")]
    [RuleIsReferenced("Employee.Delete Order", DefaultContexts.Delete, typeof(Documents.Order), "Employee",
        MessageTemplateMustBeReferenced = @"Есть ссылки из заявок.",
        InvertResult = true)]
    public interface Employee : Fentania.BC.DC.HierarchicalClassifierItem, Fentania.BC.DynamicProperties.DC.PersistentDynamicObject, Fentania.BC.DynamicProperties.DC.IDCDynamicObjectBase, Fentania.BC.DynamicProperties.IInstancePropertiesSupport, DevExpress.Persistent.Base.General.ITreeNodeImageProvider {
        #region Properties
        /// <summary>
        /// Parent link of the tree; Children below names it as its back reference, so an employee
        /// whose MainParent is set appears in that parent's Children.
        /// </summary>
        [VisibleInListView(false)]
        [ParentProperty]
        Employee MainParent { get; set; }

        /// <summary>
        /// Not stored; the Save-context rule reads it and blocks the save when it returns false,
        /// and the rule's message concerns picking the employee as its own superior.
        /// </summary>
        [NonPersistentDc]
        [MemberDesignTimeVisibility(false)]
        [RuleFromBoolProperty("IsValidParent", DefaultContexts.Save, "Нельзя выбрать самого себя в вышестоящие")]
        [VisibleInListView(false)]
        bool IsValidParent { get; }

        #region Localized Properties
        /// <summary>
        /// Size caps the stored string length, for example Address at 60 characters and Extension
        /// at 4.
        /// </summary>
        [VisibleInListView(false)]
        [Size(60)]
        string Address { get; set; }
        [VisibleInListView(false)]
        DateTime BirthDate { get; set; }
        [VisibleInListView(false)]
        [Size(15)]
        string City { get; set; }
        [VisibleInListView(false)]
        [Size(15)]
        string Country { get; set; }
        [VisibleInListView(false)]
        [Size(4)]
        string Extension { get; set; }
        [Size(10)]
        [VisibleInListView(false)]
        string FirstName { get; set; }
        DateTime HireDate { get; set; }
        [Size(24)]
        string HomePhone { get; set; }
        [Size(20)]
        [VisibleInListView(false)]
        string LastName { get; set; }
        [Size(SizeAttribute.Unlimited)]
        string Notes { get; set; }
        /// <summary>
        /// Stored through ImageValueConverter, and Delayed defers loading the picture until the
        /// property is read, so loading a list does not pull the image data.
        /// </summary>
        [ValueConverter(typeof(DevExpress.Xpo.Metadata.ImageValueConverter))]
        [Delayed]
        [VisibleInListView(false)]
        Image Photo { get; set; }
        [Size(10)]
        [VisibleInListView(false)]
        string PostalCode { get; set; }
        [Size(10)]
        [VisibleInListView(false)]
        string Region { get; set; }
        [Size(30)]
        [VisibleInListView(false)]
        string Title { get; set; }
        [Size(25)]
        [VisibleInListView(false)]
        string TitleOfCourtesy { get; set; }
        #endregion
        #region non persistent properties
        [VisibleInDetailView(false), VisibleInListView(false)]
        string FullName {
            get;
        }
        [BackReferenceProperty("MainParent")]
        [ChildrenProperty]
        IList<Employee> Children { get; }
        IList<Territory> EmployeeTerritories { get; }
        #endregion
        #region aliases
        /// <summary>
        /// Read-only alias evaluated as MainParent, so criteria and views can use ReportsTo for the
        /// same superior.
        /// </summary>
        [PersistentAlias("MainParent")]
        Employee ReportsTo { get; }
        #endregion
        #endregion

    }

}
