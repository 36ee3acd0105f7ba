/*
 * Named OLAP member set, serialized to XML in an unlimited-size column, hidden from list and
 * lookup views and edited through the OlapMemberPropertyEditor alias.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.Olap;

namespace Fentania.Northwind.DC
{
    [DomainComponent]
    public interface IOlapElements
    {
        string Name { get; set; }

        [ValueConverter(typeof(ObjectXmlValueConverter<OlapMembersSet>))]
        [Size(SizeAttribute.Unlimited)]
        [VisibleInLookupListView(false)]
        [VisibleInListView(false)]
        [EditorAlias("OlapMemberPropertyEditor")]
        OlapMembersSet OlapMembersValue { get; set; }
    }
}
