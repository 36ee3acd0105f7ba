/*
 * Intermediate object marked Obsolete for a many-to-many link, like GuidWeakManyToManyBase. Here
 * each end is an XPWeakReferenceStruct, which resolves its target object through the Session and
 * carries a target type object rather than a type id.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC.ClassGeneration;
using DevExpress.Xpo;
using Fentania.Base;
using Fentania.Internal;

namespace Fentania.DC
{
	[NonPersistent]
	[DeferredDeletion(false)]
	[Obsolete("Use GuidWeakManyToManyBase instead.")]
	public abstract class XPWeakManyToManyBase : DCIntermediateObject
	{
		protected XPWeakManyToManyBase(Session session) : base(session)
		{
		}



		public override object LeftObject
		{
			get { return Left.GetTargetObject(Session); }
		}

		public override object RightObject
		{
			get { return Right.GetTargetObject(Session); }
		}

		public override Type LeftObjectType
		{
			// The id comes from the stored target type through SafeGetId. The helper turns it into
			// an XPObjectType, whose class info gives the type. The result is looked up again on
			// every read.
			get { return FentaniaTypesManagerHelper.GetXPObjectType(Left.TargetType.SafeGetId(), Session).TypeClassInfo.ClassType; }
		}

		public override Type RightObjectType
		{
			get { return FentaniaTypesManagerHelper.GetXPObjectType(Right.TargetType.SafeGetId(), Session).TypeClassInfo.ClassType; }
		}

		[Persistent]
		public XPWeakReferenceStruct Left
		{
			get { return GetPropertyValue<XPWeakReferenceStruct>("Left"); }
			set { SetPropertyValue("Left", value); }
		}

		[Persistent]
		public XPWeakReferenceStruct Right
		{
			get { return GetPropertyValue<XPWeakReferenceStruct>("Right"); }
			set { SetPropertyValue("Right", value); }
		}
	}
}
