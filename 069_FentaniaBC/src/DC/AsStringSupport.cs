/*
 * Non-persistent domain component part for an object's text summary. AsString, limited to 300
 * characters, and AsStringFormat are hidden from list, detail and lookup views, and the model
 * makes AsString read-only. NoteLogic calls UpdateAsStringValue after its Title or Text changes.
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
    public interface AsStringSupport : IAsStringSupport
    {
		[VisibleInListView(false)]
        [VisibleInDetailView(false)]
		[VisibleInLookupListView(false)]
        [FieldSize(300)]
        [ModelDefault("RowCount", "0")]
        [ModelDefault("AllowEdit", "false")]
        string AsString { get; set; }

        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        [VisibleInLookupListView(false)]
        string AsStringFormat { get; }

        void UpdateAsStringValue();
    }
}
