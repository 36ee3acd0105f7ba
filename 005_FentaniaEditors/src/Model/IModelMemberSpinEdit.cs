/*
 * Adds spin-edit settings for numeric members: MinValue and MaxValue default to "0" and Increment
 * to "1", all held as strings, and UseSpin defaults to DefaultBoolean.Default.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
namespace Fentania.Editors.Model
{
    public interface IModelMemberSpinEdit
    {
        [Category("Behavior")]
        [Description("Minimum value for numeric properties")]
        [DefaultValue("0")]
        string MinValue { get; set; }
        [Category("Behavior")]
        [Description("Maximum value for numeric properties")]
        [DefaultValue("0")]
        string MaxValue { get; set; }
        [Category("Behavior")]
        [Description("Increment for SpinEdit")]
        [DefaultValue("1")]
        string Increment { get; set; }

        /// <summary>
        /// By its description, Default picks the spin editor only when the property has fewer than
        /// 100 possible values.
        /// </summary>
        [Category("Behavior")]
        [Description("If this value is 'Default' SpinEdit will be used if count of possible properties values <100")]
        [DefaultValue(typeof(DevExpress.Utils.DefaultBoolean), "Default")]
        DevExpress.Utils.DefaultBoolean UseSpin { get; set; }
    }
}
