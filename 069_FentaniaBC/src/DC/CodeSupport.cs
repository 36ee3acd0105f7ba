/*
 * Non-persistent domain component part holding a Code string. ImmediatePostData posts each edit at
 * once, so dependent logic reacts before the field loses focus.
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
    [NonPersistentDc]
    [DeferredDeletion(false)]
    public interface CodeSupport : ICodeSupport
    {
		[ImmediatePostData(true)]
        string Code { get; set; }
    }
}
