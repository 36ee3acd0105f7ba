/*
 * Non-persistent domain component part with a Description of unlimited size, which the model shows
 * by default in a five-row editor.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using System.ComponentModel;
using Fentania.Base;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;

namespace Fentania.BC.DC
{
	[DomainComponent]
    [NonPersistentDc]
    [DeferredDeletion(false)]
    public interface DescriptionSupport : IDescriptionSupport 
    {
		[ModelDefault("RowCount", "5")]
        [Size(-1)]
        string Description { get; set; }
    }
}
