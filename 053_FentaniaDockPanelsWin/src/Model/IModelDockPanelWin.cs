/*
 * Declares application-model nodes for Windows Forms dock panels. A dock panel node gains an
 * initial docking side (right by default) and visibility (hidden by default). Window templates
 * gain a collection of dock panel customizations, each holding a layout string.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.SystemModule;
using Fentania.DockPanels.Model;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;

namespace Fentania.DockPanels.Win.Model
{
    public interface IModelDockPanelWin : IModelDockPanel
    {
        [Description("Specifies the initial placement of the panel")]
        [Category("Appearance")]
        [DefaultValue(DockingStyle.Right)]
        DockingStyle DockingStyle { get; set; }

        [Category("Appearance")]
        [Description("Specifies the initial visibility")]
        [DefaultValue(DockVisibility.Hidden)]
        DockVisibility DockVisibility { get; set; }

    }


    /// <summary>
    /// Stored in the model under the attribute's persistent name, not the interface name.
    /// </summary>
    [ModelPersistentName("DockPanelsCustomization")]
    public interface IModelTemplateDockPanelsCustomization : IModelTemplateCustomization, IModelNode
    {
        string Layout { get; set; }
    }


    public interface IModelTemplateWinDockPanels : IModelTemplateWin, IModelNode
    {
        IModelTemplateDockPanelsCustomizations DockPanelsCustomizations { get; }
    }
}
