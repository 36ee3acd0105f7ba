/*
 * Non-persistent domain component implementing ITagsSupport with a Tags string of at most 200
 * characters.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using Fentania.Base;

namespace Fentania.DC
{
    [DomainComponent, NonPersistentDc]
    public interface TagsSupport : ITagsSupport
    {
        [FieldSize(200)]
        [ModelDefault("RowCount", "0")]
        string Tags { get; set; }
    }
}
