/*
 * Numeric member settings for a spin editor, all stored as strings: minimum, maximum and
 * increment, which default to 0, 0 and 1. A tri-state UseSpin decides whether the spin editor is
 * used.
 */
using System.ComponentModel;
using DevExpress.Utils;

namespace Fentania.Editors.Win.Model
{
    public interface IModelMemberSpinEdin
    {
        [DefaultValue("0")]
        [Category("Behavior")]
        [Description("Minimum value for numeric properties")]
        string MinValue { get; set; }

        [DefaultValue("0")]
        [Category("Behavior")]
        [Description("Maximum value for numeric properties")]
        string MaxValue { get; set; }

        [Category("Behavior")]
        [DefaultValue("1")]
        [Description("Increment for SpinEdit")]
        string Increment { get; set; }

        [DefaultValue(typeof(DefaultBoolean), "Default")]
        [Category("Behavior")]
        [Description(
            "If this value is 'Default' SpinEdit will be used if count of possible properties values <100")]
        DefaultBoolean UseSpin { get; set; }
    }
}
