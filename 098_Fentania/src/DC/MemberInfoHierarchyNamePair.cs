/*
 * Pairs a type member with the hierarchy name its attribute gives.
 */
using DevExpress.ExpressApp.DC;

namespace Fentania.DC
{
	internal struct MemberInfoHierarchyNamePair
	{
		public IMemberInfo MemberInfo { get; set; }

		public string HierarchyName { get; set; }
	}
}
