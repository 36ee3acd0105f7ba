/*
 * Persistent contact record with name, birth date, organization, phones and address, all read and
 * written by name through GetPropertyValue and SetPropertyValue; FullName is computed, and
 * ThisObject exposes the record itself under the TabbedDetailPropertyEditor alias.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;

namespace Fentania.FeatureCenter.Editors
{
	[DefaultClassOptions]
	[Hint(Hints.TabbedDetailPropertyEditorHint, ViewType.Any)]
	public class TabbedDetailPropertyEditorObject : BaseObject
	{
		public TabbedDetailPropertyEditorObject(Session session) : base(session) { }
		
		public string FirstName
		{
			get
			{
				return GetPropertyValue<string>("FirstName");
			}
			set
			{
				SetPropertyValue<string>("FirstName", value);
			}
		}
		public string LastName
		{
			get
			{
				return GetPropertyValue<string>("LastName");
			}
			set
			{
				SetPropertyValue<string>("LastName", value);
			}
		}
		public string FullName
		{
			get
			{
				// Not stored; it is recomputed on each read. A null part concatenates as empty, so
				// FirstName "Ann" with no LastName gives "Ann ".
				return this.FirstName + " " + this.LastName;
			}
		}
		
		public DateTime BirthData
		{
			get
			{
				return GetPropertyValue<DateTime>("BirthData");
			}
			set
			{
				SetPropertyValue<DateTime>("BirthData", value);
			}
		}
		public string Organization
		{
			get
			{
				return GetPropertyValue<string>("Organization");
			}
			set
			{
				SetPropertyValue<string>("Organization", value);
			}
		}
		public string Phone
		{
			get
			{
				return GetPropertyValue<string>("Phone");
			}
			set
			{
				SetPropertyValue<string>("Phone", value);
			}
		}
		
		public string HomePhone
		{
			get
			{
				return GetPropertyValue<string>("HomePhone");
			}
			set
			{
				SetPropertyValue<string>("HomePhone", value);
			}
		}
		/// <summary>
		/// Size(-1) removes the length limit, and RowCount 2 gives the editor two text rows by
		/// default.
		/// </summary>
		[ModelDefault("RowCount", "2")]
		[Size(-1)]
		public string Address
		{
			get
			{
				return GetPropertyValue<string>("Address");
			}
			set
			{
				SetPropertyValue<string>("Address", value);
			}
		}
		
		/// <summary>
		/// Hidden from both list and detail views by default, so it appears only where the model
		/// makes it visible.
		/// </summary>
		[VisibleInListView(false)]
		[VisibleInDetailView(false)]
		[EditorAlias("TabbedDetailPropertyEditor")]
		public TabbedDetailPropertyEditorObject ThisObject
		{
			get
			{
				return this;
			}
		}
	}
}
