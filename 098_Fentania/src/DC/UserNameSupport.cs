/*
 * Non-persistent domain component exposing a single UserName string limited to 100 characters,
 * with no base interface.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using Fentania.Base;

namespace Fentania.DC
{
    [DomainComponent, NonPersistentDc]
    public interface UserNameSupport
    {
        [FieldSize(100)]
        [ModelDefault("RowCount", "0")]
        string UserName { get; set; }
	}
}
