/*
 * Abstract intermediate object for a many-to-many link whose two ends are stored in the persistent
 * Left and Right struct values. Each end object and its type are resolved on every read, through
 * the object's own Session.
 */
using System;
using DevExpress.ExpressApp.DC.ClassGeneration;
using DevExpress.Xpo;
using Fentania.Base;
using Fentania.Internal;

namespace Fentania.DC
{
	[NonPersistent]
	[DeferredDeletion(false)]
	public abstract class GuidWeakManyToManyBase : DCIntermediateObject
	{
		protected GuidWeakManyToManyBase(Session session) : base(session)
		{
		}

		public override object LeftObject
		{
			get { return Left.GetObject(Session); }
		}

		public override object RightObject
		{
			get { return Right.GetObject(Session); }
		}

		public override Type LeftObjectType
		{
			// The TypeId stored in Left is turned into an XPObjectType by the helper, and its
			// class info gives the type. Nothing here caches the result, so each read repeats the
			// lookup.
			get { return FentaniaTypesManagerHelper.GetXPObjectType(Left.TypeId, Session).TypeClassInfo.ClassType; }
		}

		public override Type RightObjectType
		{
			get { return FentaniaTypesManagerHelper.GetXPObjectType(Right.TypeId, Session).TypeClassInfo.ClassType; }
		}

		[Persistent]
		public GuidWeakReferenceStruct Left
		{
			get { return GetPropertyValue<GuidWeakReferenceStruct>("Left"); }
			set { SetPropertyValue("Left", value); }
		}

		[Persistent]
		public GuidWeakReferenceStruct Right
		{
			get { return GetPropertyValue<GuidWeakReferenceStruct>("Right"); }
			set { SetPropertyValue("Right", value); }
		}
	}
}
