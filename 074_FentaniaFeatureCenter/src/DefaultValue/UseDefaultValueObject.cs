/*
 * Holds one auto-property of each of five kinds, int, DateTime, string, the Week enum and bool,
 * and carries the default-value hint on every view type.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using Fentania.Base;
using Fentania.FeatureCenter.MultipleLookup;

namespace Fentania.FeatureCenter.DefaultValue {
	[Hint(Hints.UseDefaultValueHint, ViewType.Any)]
	public class UseDefaultValueObject : ObjectBase {
		public UseDefaultValueObject(Session session) : base(session) { }
		public int ParameterInt
		{
			get;
			set;
		}
		public DateTime PatameterDateTime
		{
			get;
			set;
		}
		public String ParameterString
		{
			get;
			set;
		}
		public Week ParameterEnum
		{
			get;
			set;
		}
		public bool ParameterBool
		{
			get;
			set;
		}
	}
}
