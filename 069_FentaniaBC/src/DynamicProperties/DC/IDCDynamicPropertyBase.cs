/*
 * Declares a domain component contract for a dynamic property: a validated name, a declared type,
 * one nullable value slot per supported kind, and an untyped Value. The typed slots are hidden
 * from list and lookup views. Type members go through TypeToStringConverter and are limited to
 * FentaniaConstants.TypeNameFieldSize.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using Fentania.Base;
using Fentania.Utils;

namespace Fentania.BC.DynamicProperties.DC {
    [DomainComponent]
    [DeferredDeletion(false)]
    [NonPersistentDc]
    public interface IDCDynamicPropertyBase : IPersistentPropertyValue, IInstanceProperty {

        #region Dynamic Setter and Getter properties prototype
        /// <summary>
        /// The pattern needs a Latin or Cyrillic letter or underscore first, then letters, digits
        /// or underscores, so "_Weight2" passes and "2Weight" fails when saving; new hides the
        /// inherited Name.
        /// </summary>
        [RuleRegularExpression("DCDPValidName", DefaultContexts.Save, @"^[A-Za-zА-Яа-я_][0-9A-Za-zА-Яа-я_]*$")]
        [RuleRequiredField]
        new String Name { get; set; }

        [RuleRequiredField]
        [ValueConverter(typeof(TypeToStringConverter))]
        [TypeConverter(typeof(StandardTypesLocalizedClassInfoTypeConverter))]
        [FieldSize(FentaniaConstants.TypeNameFieldSize)]
        Type PropertyType { get; set; }

        /// <summary>
        /// FieldSize(-1) asks XPO for an unlimited-length column, so long text values are not cut
        /// off.
        /// </summary>
        [FieldSize(-1)]
        [VisibleInLookupListView(false), VisibleInListView(false)]
        String ValueString { get; set; }
        [VisibleInListView(false), VisibleInLookupListView(false)]
        Int32? ValueInteger { get; set; }
        [VisibleInLookupListView(false), VisibleInListView(false)]
        DateTime? ValueDateTime { get; set; }
        [VisibleInLookupListView(false), VisibleInListView(false)]
        Boolean? ValueBoolean { get; set; }
        [VisibleInLookupListView(false), VisibleInListView(false)]
        Single? ValueFloat { get; set; }
        [VisibleInListView(false), VisibleInLookupListView(false)]
        Double? ValueDouble { get; set; }
        [VisibleInLookupListView(false), VisibleInListView(false)]
        decimal? ValueDecimal { get; set; }
        [FieldSize(FentaniaConstants.TypeNameFieldSize)]
        [VisibleInLookupListView(false), VisibleInListView(false)]
        [ValueConverter(typeof(TypeToStringConverter))]
        Type ValueType { get; set; }
        #endregion

        string Term { get; set; }

        string Category { get; set; }

        object Value { get; set; }
    }

}
