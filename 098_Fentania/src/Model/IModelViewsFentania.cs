/*
 * Extends the application's Views node with a default help page and the root caption-forming
 * setting.
 */
namespace Fentania.Model
{
    using System.ComponentModel;
    using DevExpress.ExpressApp.Model;

    public interface IModelViewsFentania: IModelViews
    {
        [Description("Specifies Default Help Page URL.")]

        string DefaultHelpPage { get; set; }

        /// <summary>
        /// FullMember is the root default that object views and their member items inherit when
        /// nothing is set lower down.
        /// </summary>
        [DefaultValue(CaptionCalculator.FullMember)]
        [Description("Specifies current Property Editor Caption formation.")]

        CaptionCalculator CaptionCalculator { get; set; }
    }
}
