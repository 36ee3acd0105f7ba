/*
 * Persistent record with a lecturer name and three typed choices, Day, Month and Subject, each
 * read and written by name through GetPropertyValue and SetPropertyValue, with the enum-editor
 * hint on every view type.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;

namespace Fentania.FeatureCenter.Editors
{
	[DefaultClassOptions]
	[Hint(Hints.EnumPropertyEditorHint, ViewType.Any)]
	public class EnumPropertyEditorObject : BaseObject
	{
		public EnumPropertyEditorObject(Session session) : base(session) { }

		public string LecturerName
		{
			get
			{
				return GetPropertyValue<string>("LecturerName");
			}
			set
			{
				SetPropertyValue<string>("LecturerName", value);
			}
		}
		
		public MyDaysOfWeek Day
		{
			get
			{
				return GetPropertyValue<MyDaysOfWeek>("Day");
			}
			set
			{
				SetPropertyValue<MyDaysOfWeek>("Day", value);
			}
		}
		/// <summary>
		/// Declared nullable, so Month can hold no value at all.
		/// </summary>
		public MyMonthes? Month
		{
			get
			{
				return GetPropertyValue<MyMonthes?>("Month");
			}
			set
			{
				SetPropertyValue<MyMonthes?>("Month", value);
			}
		}
		public Subject Subject
		{
			get
			{
				return GetPropertyValue<Subject>("Subject");
			}
			set
			{
				SetPropertyValue<Subject>("Subject", value);
			}
		}
	}
}
