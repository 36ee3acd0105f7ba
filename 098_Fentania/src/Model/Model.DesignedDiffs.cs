/*
 * Extends the application model with option nodes for auto-refresh and help, per-view behavior
 * settings, and a wizard tree. The tree runs from IModelFentania to its Wizards list, then to each
 * IModelWizard's steps, then to each step's next-step criteria; the node generators named on
 * IModelFentaniaWizards and IModelWizard fill those lists. Many values are calculated from other
 * nodes until a user sets them: wizard messages come from the Wizards list, wizard Caption and
 * Logo from the linked action, step Caption from its view, and a view's refresh timeout from
 * Application.Options.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using Fentania.Model.NodeGenerators;

namespace Fentania.Model {
    public interface IModelOptionsAutoRefresh : IModelNode {
        /// <summary>
        /// A comma-separated list of allowed values, stored in the model under the name Values
        /// rather than AllowValues.
        /// </summary>
        [System.ComponentModel.Category("Behavior"), DefaultValue("1,3,5,10,20,60"), ModelPersistentName("Values")]
        string AllowValues { get; set; }
        /// <summary>
        /// The default of 10 is one of the default AllowValues entries, and
        /// IModelViewAutoRefresh.AutoRefreshTimeout falls back to this value.
        /// </summary>
        [System.ComponentModel.Category("Behavior"), DefaultValue(10)]
        int DefaultTimeout { get; set; }
        /// <summary>
        /// This is a composite format string with one placeholder, so a value of 5 gives "5 sec".
        /// </summary>
        [System.ComponentModel.Category("Behavior"), Localizable(true), DefaultValue("{0} sec")]
        string CaptionFormat { get; set; }
        [Localizable(true), DefaultValue("none"), Category("Behavior")]
        string NoneCaption { get; set; }
    }

    /// <summary>
    /// Adding IModelOptions places the AutoRefresh node under Application.Options, which the
    /// timeout calculator on IModelViewAutoRefresh casts to this interface.
    /// </summary>
    public interface IModelOptionsAutoRefreshNode : IModelOptions, IModelNode {
        IModelOptionsAutoRefresh AutoRefresh { get; }
    }

    public interface IModelOptionsShowHelp : IModelNode {
        string HelpSite { get; set; }
    }

    public interface IModelOptionsShowHelpNode : IModelOptions, IModelNode {
        IModelOptionsShowHelp Help { get; }
    }

    public interface IModelPropertyEditorDefaultValue {
        string DefaultValue { get; set; }
        /// <summary>
        /// This is calculated from the node two levels up, read as IModelDetailViewDefaultValue. It
        /// is false when either Parent or Parent.Parent is null.
        /// </summary>
        [Category("Behavior"), ModelValueCalculator("Parent == null || Parent.Parent == null ? false : ((IModelDetailViewDefaultValue)this.Parent.Parent).UseDefaultValue")]
        bool UseDefaultValue { get; set; }
    }

    public interface IModelViewAutoRefresh {
        [Category("Behavior")]
        bool AutoRefresh { get; set; }
        /// <summary>
        /// Until set on the view, this reads the shared DefaultTimeout, which is 10 unless the
        /// options node changes it.
        /// </summary>
        [CategoryAttribute("Behavior"), ModelValueCalculator("((IModelOptionsAutoRefreshNode)Application.Options).AutoRefresh.DefaultTimeout")]
        int AutoRefreshTimeout { get; set; }
    }

    public interface IModelViewShowHelp {
        string HelpPage { get; set; }
    }

    public interface IModelViewTypeFilter {
        [Category("Behavior"), DefaultValue(ViewType.Any), Description("Indicates the type of View for which the current context is activated.")]
        ViewType TargetViewType { get; set; }
    }

    public interface IModelViewsRelation {
        [Category("Behavior"), DefaultValue(ViewsRelationTypes.Independent), Description("Specifies dock panel view role")]
        ViewsRelationTypes RelationType { get; set; }
        [Category("Data"), Description("Specifies criteria operator to apply for dock panel view")]
        string RelationCriteria { get; set; }
        /// <summary>
        /// The delay is in milliseconds, so the default waits half a second.
        /// </summary>
        [Category("Behavior"), DefaultValue(500), Description("Specifies delay view refresh in millisconds")]
        int Delay { get; set; }
    }

    public interface IModelViewsShowHelp : IModelViews, IModelNode, IModelList<IModelView> {
        string DefaultHelpPage { get; set; }
    }

    public interface IModelWindowTypeFilter {
        [Category("Behavior"), DefaultValue(WindowType.Any), Description("Indicates the type of the Window for which the current context is activated.")]
        WindowType TargetWindowType { get; set; }
    }

    /// <summary>
    /// The steps generator fills this node's step children, and the Caption value labels the node
    /// in the model tree.
    /// </summary>
    [ModelNodesGenerator(typeof(WizardStepsNodesGenerator)), DisplayProperty("Caption")]
    public interface IModelWizard : IModelNode, IModelList<IModelWizardStep> {
        /// <summary>
        /// Falls back to the same-named template on the parent Wizards list, so one change there
        /// reaches every wizard that has not overridden it.
        /// </summary>
        [ModelValueCalculator("Parent", typeof(IModelFentaniaWizards), "WelcomeMessageTemplate"), Localizable(true)]
        string WelcomeMessageTemplate { get; set; }
        [ModelValueCalculator("Parent", typeof(IModelFentaniaWizards), "GoodbyeMessageTemplate"), Localizable(true)]
        string GoodbyeMessageTemplate { get; set; }
        /// <summary>
        /// The chosen class also limits which views a step may pick and which members next-step
        /// criteria can reference.
        /// </summary>
        [Required, DataSourceProperty("Application.BOModel")]
        IModelClass ModelClass { get; set; }
        /// <summary>
        /// This defaults to the caption of the linked ModelAction.
        /// </summary>
        [ModelValueCalculator("ModelAction", "Caption"), Localizable(true)]
        string Caption { get; set; }
        [Category("Behavior"), DefaultValue(true)]
        bool ShowDefaultWelcomeView { get; set; }
        [Category("Behavior"), DefaultValue(true)]
        bool ShowDefaultGoodbyeView { get; set; }
        [Browsable(false)]
        string[] TemplateContexts { get; }
        /// <summary>
        /// The value must be one of the hidden TemplateContexts entries; it defaults to "Wizard".
        /// </summary>
        [Required, DataSourceProperty("TemplateContexts"), DefaultValue("Wizard")]
        string TemplateContext { get; set; }
        [Browsable(false), DefaultValue(1)]
        int InitialStepsCount { get; set; }
        /// <summary>
        /// Uses the action's image when an action is linked, otherwise the "FentaniaLogo" image.
        /// </summary>
        [ModelValueCalculator("ModelAction == null ? \"FentaniaLogo\": ModelAction.ImageName"), Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v14.1", typeof(UITypeEditor))]
        string Logo { get; set; }
        [ReadOnly(true)]
        IModelAction ModelAction { get; set; }
    }

    [DisplayProperty("Criteria")]
    public interface IModelWizardNextStepCriteria : IModelNode {
        /// <summary>
        /// The criteria are edited against the type info of the owning wizard's ModelClass, so they
        /// can reference only that class's members.
        /// </summary>
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v14.1", typeof(UITypeEditor)), CriteriaOptions("ModelWizard.ModelClass.TypeInfo"), Category("Behavior"), Required]
        string Criteria { get; set; }
        /// <summary>
        /// The choices are drawn from the ModelWizard node, which is the list of this wizard's
        /// steps.
        /// </summary>
        [DataSourceProperty("ModelWizard"), Category("Behavior")]
        IModelWizardStep NextStep { get; set; }
        [Category("Behavior")]
        IModelWizard ModelWizard { get; }
    }

    [DisplayProperty("Caption")]
    public interface IModelWizardStep : IModelNode, IModelList<IModelWizardNextStepCriteria> {
        /// <summary>
        /// The "as" cast yields null when the parent node is not a wizard.
        /// </summary>
        [ModelValueCalculator("Parent as IModelWizard"), Browsable(false)]
        IModelWizard Wizard { get; }
        [ModelValueCalculator("View", "Caption"), Localizable(true)]
        string Caption { get; set; }
        /// <summary>
        /// The description defaults to Caption, which itself defaults to the view caption, so an
        /// untouched step shows the view caption in both places.
        /// </summary>
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor)), ModelValueCalculator("Caption"), Localizable(true)]
        string Description { get; set; }
        /// <summary>
        /// Only detail views whose object view's ModelClass name matches this wizard's ModelClass
        /// name are listed; when the wizard has no class, the null check leaves the list empty.
        /// </summary>
        [DataSourceProperty("Application.Views"), DataSourceCriteria("(AsObjectView Is Not Null) And (AsObjectView.ModelClass Is Not Null) And ('@This.Wizard.ModelClass' Is Not Null) And (AsObjectView.ModelClass.Name = '@This.Wizard.ModelClass.Name')"), Required]
        IModelDetailView View { get; set; }
        /// <summary>
        /// All four navigation permissions default to true, so each step allows Next, Back, Cancel
        /// and OK until restricted.
        /// </summary>
        [Category("Behavior"), DefaultValue(true)]
        bool AllowNext { get; set; }
        [Category("Behavior"), DefaultValue(true)]
        bool AllowBack { get; set; }
        [Category("Behavior"), DefaultValue(true)]
        bool AllowCancel { get; set; }
        [Category("Behavior"), DefaultValue(true)]
        bool AllowOK { get; set; }
        IModelWizardStep GetNextStep();
    }

    [ImageName("ModelEditor_Fentania")]
    public interface IModelFentania : IModelNode {
        IModelFentaniaWizards Wizards { get; }
    }

    [ModelNodesGenerator(typeof(WizardsNodesGenerator))]
    public interface IModelFentaniaWizards : IModelNode, IModelList<IModelWizard> {
        IModelWizard GetWizard(string id);
        /// <summary>
        /// The {0:Caption} placeholder is filled from the wizard, and the wizard-level template
        /// inherits this default.
        /// </summary>
        [DefaultValue("Welcome to wizard '{0:Caption}'"), Localizable(true)]
        string WelcomeMessageTemplate { get; set; }
        [DefaultValue("Wizard '{0:Caption}' ready to execute. Press 'OK'."), Localizable(true)]
        string GoodbyeMessageTemplate { get; set; }
    }

    /// <summary>
    /// These are the values for IModelViewsRelation.RelationType; Independent, the first member, is
    /// its default.
    /// </summary>
    public enum ViewsRelationTypes {
        Independent,
        Master,
        Details,
        DetailsCurrentObject,
        MasterFromRelation,
        DetailFromRelation,
        CompareFromRelation,
        DRd,
        DRdPartner,
        dRD,
        Custom
    }
}

namespace Fentania.Model.NodeGenerators {
    public enum ListViewType {
        ListView,
        LookupListView,
        DefaultListView
    }
}
