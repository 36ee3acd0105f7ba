/*
 * Declares the currency classifier, shown by its Code, with an ISO name, face value, precision and
 * text formatting parameters; CurrencyLogic gives new currencies a face value of 1 and a precision
 * of 2.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.BC.DC;
using Fentania.BC.Entities;

namespace Fentania.BC.CD
{
    [DomainComponent]
    [DeferredDeletion(false)]
    [ImageName("BO_CD_Currency")]
    [XafDisplayName("Currency")] // Override default value (if default value supported by DC).
    [NavigationItem(GroupName = "Classifiers")]
    [XafDefaultProperty("Code")]
    public interface Currency : ClassifierItem,
                                IEntity
    {
        int FaceValue { get; set; }
        int Precision { get; set; }
        string ISOName { get; set; }
        string StringRepresentationParameters { get; set; }
    }
}
