/*
 * Declares the XAF domain-component contract for a saved set of report parameters, listed under
 * the Reports navigation group. Each record names its report through a hidden, stored ReportId,
 * while ReportType is not stored and is only displayed through a type converter. The
 * DefaultTemplate lookup is filtered by that ReportId, so only matching templates can be chosen.
 * The action selector draws its items from AvailableActions, and neither is stored; TemplateAction
 * is the stored flags value. The audit fields are read-only and hidden in most views.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.ExpressApp.Editors;
using Fentania.Reports.UI;
using DevExpress.Xpo;
using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp.Utils;

namespace Fentania.Reports {
    [DomainComponent]
    [XafDisplayName("Report parameters")]
    [NavigationItem("Reports"), ImageName("Action_Report_ShowDesigner")]
    [DeferredDeletion(false)]
    public interface FentaniaReportParametersBase {
                
        [XafDisplayName("Parameter name")]
        [RuleRequiredField("FentaniaReportParameters_Name", DefaultContexts.Save)]
        String Name { get; set; }

        [Appearance("FentaniaReportParametersBase.ReportId", Visibility = ViewItemVisibility.Show)]
        [ModelDefault("AllowEdit", "False")]
        [VisibleInDetailView(false), VisibleInLookupListView(false), VisibleInListView(false)]
        String ReportId { get; set; }

        /// <summary>
        /// Because it is not stored, the implementing class must supply this value, and the
        /// converter turns the Type into its display text.
        /// </summary>
        [NonPersistentDc]
        [XafDisplayName("Report name")]
        [TypeConverter(typeof(FentaniaReportInfoTypeConverter))]
        [ModelDefault("AllowEdit", "False")]
        Type ReportType { get; set; }

        /// <summary>
        /// ImmediatePostData sends the new value as soon as it changes, so dependent editors
        /// refresh at once.
        /// </summary>
        [ImmediatePostData]
        [XafDisplayName("Default template")]
        [DataSourceCriteria("ReportId = '@This.ReportId'")]
        [ToolTip("Specifies a template to be used by default when the report is created.\r\nIf the field is empty the Template selection dialog will be shown.")]
        FentaniaReportTemplateBase DefaultTemplate { get; set; }

        /// <summary>
        /// Lookup items come from AvailableActions, and the selection itself is not stored.
        /// </summary>
        [DataSourceProperty("AvailableActions")]
        [XafDisplayName("Template action")]
        [ToolTip("Specifies an action to be performed when the report is created.")]
        [VisibleInListView(false)]
        [NonPersistentDc]
        TemplateActionUIItem TemplateActionSelectable {get; set;}

        [XafDisplayName("Description")]
        [Size(-1)]
        String Description { get; set; }

        [XafDisplayName("Last modified")]
        [VisibleInLookupListView(false), VisibleInDetailView(false)]
        [ReadOnly(true)]
        DateTime DateLastModified { get; set; }

        [XafDisplayName("Created")]
        [VisibleInListView(false),VisibleInLookupListView(false), VisibleInDetailView(false)]
        [ReadOnly(true)]
        DateTime DateCreated { get; set; }

        [XafDisplayName("Creator")]
        [VisibleInListView(false), VisibleInLookupListView(false), VisibleInDetailView(false)]
        [ReadOnly(true)]
        String CreatedUser { get; set; }

        [XafDisplayName("Changed")]
        [VisibleInListView(false),VisibleInLookupListView(false), VisibleInDetailView(false)]
        [ReadOnly(true)]
        String ChangedUser { get; set; }

        /// <summary>
        /// This is a flags value, so features combine: Preview (1) plus SaveToFile (4) is stored as
        /// 5.
        /// </summary>
        [Browsable(false)]
        FentaniaReportUIServiceFeatures TemplateAction { get; set; }

        [NonPersistentDc, Browsable(false)]
        IList<TemplateActionUIItem> AvailableActions { get; }
    }
}
