/*
 * Adds a UseDefaultValue flag to detail view model nodes, inherited from the view's class node
 * unless set.
 */
namespace Fentania.Model
{
    using System.ComponentModel;
    using DevExpress.ExpressApp.Model;

    public interface IModelDetailViewFentania
    {
         /// <summary>
         /// Evaluates to false when the view has no model class.
         /// </summary>
         [ModelValueCalculator("ModelClass == null ? false : ((IModelClassFentania)ModelClass).UseDefaultValue")]
        [Category("Behavior")]
        [Description("Specifies whether DefaultValue can be used.")]

        bool UseDefaultValue { get; set; }
    }
}
