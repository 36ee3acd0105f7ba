/*
 * Person classifier with contacts, name parts, sex and title, captioned by ShortName. FullName is
 * read-only, and Employee's obsolete name members point here instead.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using Fentania.BC.DC;
using DevExpress.Persistent.Base;

namespace Fentania.BC.CD
{
    [DomainComponent]
    [NavigationItem(GroupName = "Classifiers")]
    [XafDisplayName("Person"), ImageName("BO_CD_Person")]
    [XafDefaultProperty("ShortName")]
    [DeferredDeletion(false)]
    public interface Person : ClassifierItem, ContactsSupport
    {
        string FirstName { get; set; }
        string LastName { get; set; }
        string MiddleName { get; set; }
        Sex Sex { get; set; }
        string FullName { get; }
        string Title { get; set; }
    }
}
