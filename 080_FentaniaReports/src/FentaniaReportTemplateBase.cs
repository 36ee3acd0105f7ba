/*
 * Declares the XAF domain-component contract for a report template, and records of this type are
 * deleted outright and kept out of report data sources. Each template is tied to one report
 * through its hidden ReportId, which is the key that the DefaultTemplate filter on the parameters
 * matches. Name is the default property, so lookups and captions show it. The ReportType and
 * TemplateTypeId values are not stored, and the audit fields are read-only.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using System;
using System.ComponentModel;

namespace Fentania.Reports {
    
    [DomainComponent, DeferredDeletion(false), VisibleInReports(false)]
    [XafDefaultProperty("Name")]
    public interface FentaniaReportTemplateBase {
        [XafDisplayName("Template name")]
        String Name { get; set; }

        [XafDisplayName("Template file")]
        [VisibleInListView(false)]
        String TemplateFileName { get; set; }

        /// <summary>
        /// This value must equal the ReportId of a parameter set for the template to appear in that
        /// set's DefaultTemplate lookup.
        /// </summary>
        [VisibleInListView(false), VisibleInLookupListView(false), VisibleInDetailView(false)]
        String ReportId { get; set; }
        
        [VisibleInListView(false), VisibleInLookupListView(false), NonPersistentDc]
        [VisibleInDetailView(false)]
        [TypeConverter(typeof(FentaniaReportInfoTypeConverter))]
        Type ReportType { get; set; }

        /// <summary>
        /// The flag is shown to users under the caption "Base".
        /// </summary>
        [XafDisplayName("Base"), VisibleInListView(false)]
        Boolean IsMain { get; set; }

        /// <summary>
        /// MemberDesignTimeVisibility(false) also hides this member from the designer's field
        /// lists, in addition to every view.
        /// </summary>
        [VisibleInDetailView(false), VisibleInLookupListView(false), VisibleInListView(false), MemberDesignTimeVisibility(false)]
        TemplateKind ReportTemplateKind { get; set; }

        /// <summary>
        /// It has only a getter and is not stored, so the implementation computes it.
        /// </summary>
        [NonPersistentDc, Browsable(false)]
        String TemplateTypeId { get; }

        [XafDisplayName("Created")]
        [VisibleInDetailView(false), VisibleInLookupListView(false), VisibleInListView(false)]
        [ReadOnly(true)]
        DateTime DateCreated { get; set; }

        [XafDisplayName("Last modified")]
        [VisibleInDetailView(false), VisibleInLookupListView(false)]
        [ReadOnly(true)]
        DateTime DateLastModified { get; set; }
        
        [XafDisplayName("Creator")]
        [VisibleInDetailView(false), VisibleInListView(false), VisibleInLookupListView(false)]
        [ReadOnly(true)]
        String CreatedUser { get; set; }

        [XafDisplayName("Changed")]
        [VisibleInDetailView(false), VisibleInListView(false), VisibleInLookupListView(false)]
        [ReadOnly(true)]
        String ChangedUser { get; set; }
    }
}
