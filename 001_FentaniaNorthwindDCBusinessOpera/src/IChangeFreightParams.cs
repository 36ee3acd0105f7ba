/*
 * Declares a domain component with a Customer and a Percent property, placed first and second by
 * their Index attributes and shown under the given captions.
 */
#region using
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using Fentania.Northwind.DC.Classifiers;

#endregion
namespace Fentania.Northwind.DC.BusinessOperations {
    [DomainComponent]
    public interface IChangeFreightParams {
        [DisplayName("Заказчик")]
        [Index(0)]
        Customer Customer { get; set; }
        [DisplayName("Величина, %")]
        [Index(1)]
        double Percent { get; set; }
    }
}
