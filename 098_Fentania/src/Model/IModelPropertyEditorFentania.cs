/*
 * Adds default-value settings to property editor nodes, inherited from the owning detail view.
 */
namespace Fentania.Model
{
    using System.ComponentModel;
    using DevExpress.ExpressApp.Model;

    public interface IModelPropertyEditorFentania
    {
        /// <summary>
        /// Yields false without a grandparent node, for read-only editors or key members; otherwise
        /// it casts the grandparent to the detail view extension and reads its flag.
        /// </summary>
        [ModelValueCalculator("Parent == null || Parent.Parent == null || !this.AllowEdit || this.ModelMember.MemberInfo.IsKey ? false : ((IModelDetailViewFentania)this.Parent.Parent).UseDefaultValue")]
        [Description("Specifies whether DefaultValue can be used.")]
        [Category("Behavior")]

        bool UseDefaultValue { get; set; }

        [Description("Specifies using DefaultValue.")]

        string DefaultValue { get; set; }
    }
}
