/*
 * Named object with three GeoPoint properties, each stored as text through GeoPointConverter; new
 * objects start with three fresh GeoPoint instances rather than nulls.
 */
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using Fentania.Base;

namespace Fentania.FeatureCenter.Editors
{
	[Hint(Hints.GeoPointContainer, ViewType.ListView)]
	[XafDefaultProperty("Name")]
	public class GeoPointContainer : BaseObject
	{
		private string name;
		private GeoPoint point;
		private GeoPoint demoZoomPoint;
		private GeoPoint demoMapTypeIdPoint;

		public GeoPointContainer(Session session)
			: base(session)
		{
		}
		/// <summary>
		/// XPO calls AfterConstruction only for newly created objects, not for objects loaded from
		/// storage; loaded points come back through the converter instead.
		/// </summary>
		public override void AfterConstruction()
		{
			base.AfterConstruction();
			Point = new GeoPoint();
			DemoZoomPoint = new GeoPoint();
			DemoMapTypeIdPoint = new GeoPoint();
		}
		public string Name
		{
			get { return name; }
			set { SetPropertyValue("Name", ref name, value); }
		}
		[ValueConverter(typeof(GeoPointConverter))]
		public GeoPoint Point
		{
			get { return point; }
			set { SetPropertyValue("Point", ref point, value); }
		}
		[ValueConverter(typeof(GeoPointConverter))]
		public GeoPoint DemoZoomPoint
		{
			get { return demoZoomPoint; }
			set { SetPropertyValue("DemoZoomPoint", ref demoZoomPoint, value); }
		}
		[ValueConverter(typeof(GeoPointConverter))]
		public GeoPoint DemoMapTypeIdPoint
		{
			get { return demoMapTypeIdPoint; }
			set { SetPropertyValue("DemoMapTypeIdPoint", ref demoMapTypeIdPoint, value); }
		}
	}

	public class GeoPointConverter : ValueConverter
	{
		public override object ConvertFromStorageType(object value)
		{
			// Turns the stored string back into a GeoPoint; the round trip holds only if
			// GeoPoint.Parse reads what GeoPoint.ToString writes.
			return GeoPoint.Parse(value);
		}
		public override object ConvertToStorageType(object value)
		{
			return value.ToString();
		}

		/// <summary>
		/// A string storage type makes each GeoPoint property a text column.
		/// </summary>
		public override System.Type StorageType
		{
			get { return typeof(string); }
		}
	}
}
