/*
 * Defines a model node for one role, with a required Id and a localizable Caption whose value is
 * calculated from Id unless set.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
namespace Fentania.Security.Model {
    [DisplayProperty("Caption")]
    [ImageName("ModelEditor_Role")]
    public interface IModelRole : IModelNode {
        [Required]
        string Id { get;}
        [Localizable(true)]
        [ModelValueCalculator("this", "Id")]
        string Caption { get; set;}
    }
}
