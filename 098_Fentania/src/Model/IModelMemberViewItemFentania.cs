/*
 * Extends member view item nodes with a localizable caption and a caption-forming mode, both
 * computed from other model values until set explicitly.
 */
namespace Fentania.Model
{
    using System.ComponentModel;
    using DevExpress.ExpressApp.Model;

    public interface IModelMemberViewItemFentania {
         /// <summary>
         /// Without an explicit value, Caption takes the read-only FullCaption.
         /// </summary>
         [ModelValueCalculator("FullCaption")]
        [Localizable(true)]

        string Caption { get; set; }


        [Localizable(true)]
        [Browsable(false)]
        [RefreshProperties(RefreshProperties.All)]

        string FullCaption { get; }

        /// <summary>
        /// Unset values come from the parent view's CaptionCalculator, which itself falls back to
        /// the Views node.
        /// </summary>
        [ModelValueCalculator("this.ParentView", typeof(IModelObjectViewFentania), "CaptionCalculator")]
        [Description("Specifies current Property Editor Caption formation.")]

        CaptionCalculator CaptionCalculator { get; set; }
    }
}
