/*
 * Marker attribute for properties and fields that holds no data or logic.
 */
using System;
using Fentania.Base;

namespace Fentania.BC.Versioning {
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class NewVersionOnChangedAttribute : Attribute {
		public NewVersionOnChangedAttribute() {}
	}
}
