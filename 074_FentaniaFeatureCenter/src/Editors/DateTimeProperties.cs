/*
 * Detail-view domain component with a name and two DateTime properties, tagged with the
 * DateTimePropertiesObjectHint key.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.DC;

namespace Fentania.FeatureCenter.Editors {
	[Hint(Hints.DateTimePropertiesObjectHint, ViewType.DetailView)]
	[DomainComponent]
	public interface DateTimeProperties{
		string Name { get; set; }
		DateTime DateTimeProperty { get; set; }
		DateTime DateTimeSkipSeparatorProperty { get; set; }
	}
 
}
