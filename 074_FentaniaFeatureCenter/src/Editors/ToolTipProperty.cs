/*
 * Person-like record with the tooltip hint on every view type, holding a name, age, Sex,
 * description, photo and an EmployeeClass reference; most properties use backing fields with
 * SetPropertyValue, while Description is stored by name.
 */
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;

namespace Fentania.FeatureCenter.Editors
{
	[Hint(Hints.ToolTipViewEditorHint, ViewType.Any)]
	public class ToolTipProperty : BaseObject
	{
		private string _name;
		private string _lastName;
		private int _age;
		private Sex _gender;
		private Image _photo;
		private EmployeeClass _eClass;
		/// <summary>
		/// Nested enum; a new record's Gender starts as Male, the first member and the field's
		/// default value.
		/// </summary>
		public enum Sex {Male, Female}

		public ToolTipProperty(Session session) : base(session) { }

		public string Name
		{
			get { return _name; }
			set
			{
				SetPropertyValue("Name", ref _name, value);
			}
		}

		[VisibleInListView(false)]
		public string LastName
		{
			get { return _lastName; }
			set
			{
				SetPropertyValue("LastName", ref _lastName, value);
			}
		}

		public int Age
		{
			get { return _age; }
			set
			{
				SetPropertyValue("Age", ref _age, value);
			}
		}
		public Sex Gender
		{
			get { return _gender; }
			set
			{
				SetPropertyValue("Gender", ref _gender, value);
			}
		}
		[Size(-1)]
		[VisibleInListView(false)]
		[ModelDefault("RowCount", "2")]
		public string Description
		{
			get
			{
				return GetPropertyValue<string>("Description");
			}
			set
			{
				SetPropertyValue<string>("Description", value);
			}
		}
		[VisibleInListView(false)]
		public Image Photo
		{
			get { return _photo; }
			set
			{
				SetPropertyValue("Photo", ref _photo, value);
			}
		}
		
		[VisibleInListView(false)]
		public EmployeeClass Employee
		{
			get { return _eClass; }
			set
			{
				SetPropertyValue("Employee", ref _eClass, value);
			}
		}

		/// <summary>
		/// Returns the record itself; it is hidden in list views and shown in detail views.
		/// </summary>
		[VisibleInListView(false)]
		[VisibleInDetailView(true)]
		public ToolTipProperty ThisObject
		{
			get
			{
				return this;
			}
		}
	}
	
	/// <summary>
	/// Named persistent object that ToolTipProperty.Employee refers to; it has no collection
	/// pointing back to ToolTipProperty.
	/// </summary>
	public class EmployeeClass : BaseObject
	{
		private string _name;
		
		public EmployeeClass(Session session) : base(session) { }

		public string Name
		{
			get { return _name; }
			set
			{
				SetPropertyValue("Name", ref _name, value);
			}
		}
	}
}
