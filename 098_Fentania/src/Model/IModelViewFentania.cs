/*
 * Adds per-view auto-refresh settings and a help page to view model nodes.
 */
namespace Fentania.Model
{
    using System.ComponentModel;
    using DevExpress.ExpressApp.Model;


    public interface IModelViewFentania
    {
        /// <summary>
        /// Unless set per view, the timeout comes from Options.AutoRefresh.DefaultTimeout; Options
        /// must implement IModelOptionsFentania for the cast.
        /// </summary>
        [ModelValueCalculator("((IModelOptionsFentania)Application.Options).AutoRefresh.DefaultTimeout")]
        [Category("Behavior")]
        [Description("Specifies automatically refreshing term.")]

        int AutoRefreshTimeout { get; set; }

        /// <summary>
        /// Having no default attribute, this stays false until set.
        /// </summary>
        [Category("Behavior")]
        [Description("Specifies whether View are automatically refreshing in defined term.")]

        bool AutoRefresh { get; set; }

        [Description("Specifies current View HelpPage URL.")]

        string HelpPage { get; set; }
    }
}
