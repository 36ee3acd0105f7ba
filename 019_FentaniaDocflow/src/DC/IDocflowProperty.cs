/*
 * Declares a persistent XAF domain component for one dynamic property value that belongs to a
 * docflow document and optionally to one of its task groups or tasks. It joins model-path,
 * project, instance-property and persistent-value contracts. Several inherited members are
 * redeclared with new so this component can attach its own attributes, mainly hiding the typed
 * value columns and the project reference from views. IsReadOnly, IsVisible, IsInput and
 * IsRequired have getters only and are hidden from list, detail and lookup views.
 */
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Utils;
using Fentania.BC.DynamicProperties.DC;
using Fentania.Base;
using DevExpress.ExpressApp.Model;
using Fentania.BC.DynamicProperties;
using Fentania.Docflow.Model;
using Fentania.BC;
using Fentania.BC.DC;
using Fentania.BC.Model;
using DevExpress.Persistent.Base;
using System.ComponentModel;
using DevExpress.Xpo;

namespace Fentania.Docflow.DC {
	#region DcDocflowProperty
	/// <summary>
	/// A class that provide for business object marked with DocflowSupport interface possible
	/// to create dynamic properties for each instance or model level
	/// </summary>
	[XafDisplayName("DocflowProperty")]
	[DomainComponent()]
	[DeferredDeletion(false)]
	public interface IDocflowProperty : ModelPathSupport, IProjectInstanceProvider, IInstanceProperty, IPersistentPropertyValue {
		/// <summary>
		/// Document is hidden from lookup and detail views but still appears in list views.
		/// </summary>
		[VisibleInLookupListView(false)]
		[VisibleInDetailView(false)]
		IDocflowSupport Document { get; set; }

		/// <summary>
		/// This is the back reference that IDocflowTasksGroup.LocalProperties names, so setting it
		/// places the property in that group's list.
		/// </summary>
		[VisibleInDetailView(false)]
		[VisibleInListView(false)]
		[VisibleInLookupListView(false)]
		IDocflowTasksGroup TasksGroup { get; set; }

		/// <summary>
		/// This is the back reference that IDocflowTask.LocalProperties names.
		/// </summary>
		[VisibleInDetailView(false)]
		[VisibleInListView(false)]
		[VisibleInLookupListView(false)]
		IDocflowTask Task { get; set; }

		[VisibleInListView(false)]
		[VisibleInDetailView(false)]
		[VisibleInLookupListView(false)]
		bool IsReadOnly { get; }

		[VisibleInListView(false)]
		[VisibleInDetailView(false)]
		[VisibleInLookupListView(false)]
		bool IsVisible { get; }

		[VisibleInListView(false)]
		[VisibleInDetailView(false)]
		[VisibleInLookupListView(false)]
		bool IsInput { get; }

		[VisibleInListView(false)]
		[VisibleInDetailView(false)]
		[VisibleInLookupListView(false)]
		bool IsRequired { get; }

		string Caption { get; }

		[VisibleInListView(false)]
		string Description { get; }

		[Browsable(false)]
		string Category { get; }

		/// <summary>
		/// Redeclared to give Name a setter on this component.
		/// </summary>
		new string Name { get; set; }

		[Browsable(false)]
		[NonPersistentDc]
		IModelDocflowProperty Model { get; }

		/// <summary>
		/// The project link is not stored in the database.
		/// </summary>
		[NonPersistentDc]
		[Browsable(false)]
		new Project ProjectInstance { get; set; }

		[VisibleInListView(false)]
		[VisibleInLookupListView(false)]
		new DynamicPropertiesObject DynamicProperties { get; }

		/// <summary>
		/// Each typed slot from here down is a separate hidden column for one CLR value type.
		/// </summary>
		[Browsable(false)]
		new string ValueString { get; set; }

		[Browsable(false)]
		new Nullable<int> ValueInteger { get; set; }

		[Browsable(false)]
		new Nullable<DateTime> ValueDateTime { get; set; }

		[Browsable(false)]
		new Nullable<bool> ValueBoolean { get; set; }

		[Browsable(false)]
		new Nullable<float> ValueFloat { get; set; }

		[Browsable(false)]
		new Nullable<double> ValueDouble { get; set; }

		[Browsable(false)]
		new Nullable<decimal> ValueDecimal { get; set; }

		/// <summary>
		/// The Type is stored as a string through TypeToStringConverter, in a column whose length
		/// is FentaniaConstants.TypeNameFieldSize.
		/// </summary>
		[ValueConverter(typeof(TypeToStringConverter))]
		[Browsable(false)]
		[FieldSize(FentaniaConstants.TypeNameFieldSize)]
		new Type ValueType { get; set; }
	}
	#endregion
}
