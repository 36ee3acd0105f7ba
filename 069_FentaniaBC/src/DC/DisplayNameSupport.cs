/*
 * Non-persistent domain component part with a settable DisplayName. XafDefaultProperty makes
 * DisplayName the text that represents the object in lookups, captions and links.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.Base;
using DevExpress.Data.Linq;
using DevExpress.Data.Linq.Helpers;
namespace Fentania.BC.DC
{
	[DomainComponent]
    [XafDefaultProperty("DisplayName")]
    [NonPersistentDc]
    [DeferredDeletion(false)]
	public interface DisplayNameSupport : IDisplayNameSupport
	{
		string DisplayName { get; set; }
	}
}
