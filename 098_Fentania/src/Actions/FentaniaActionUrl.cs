/*
 * Defines a URL action that switches itself off through its Active list when it is activated with
 * a null or empty Category. It also carries a Target string and an obsolete Uri property.
 * Assigning that Uri copies its text into the base UrlFormatString, so both stay in step.
 */
namespace Fentania.Actions
{
    using System;
    using System.ComponentModel;
    using DevExpress.ExpressApp.Actions;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Editors;
    using DevExpress.Persistent.Validation;
    using DevExpress.ExpressApp.ConditionalAppearance;
    using DevExpress.ExpressApp.Utils;
    using DevExpress.Persistent.Base;

    [ToolboxItem(true)]
    public class FentaniaActionUrl : ActionUrl
    {
        public FentaniaActionUrl(Controller owner, string id, string category)
            : base(owner, id, category)
        {
        }

        protected FentaniaActionUrl(Controller owner, string id, PredefinedCategory category)
            : base(owner, id, category)
        {
        }

        public FentaniaActionUrl(IContainer container)
            : base(container)
        {
            
        }
        #region Methods
        protected override void OnActivated()
        {
            base.OnActivated();
            // The check runs after the base activation. The deactivating item is never removed
            // here, so an action without a category stays inactive for the life of the instance.
            if (string.IsNullOrEmpty(base.Category))
                base.Active.SetItemValue("", false);
        }
        #endregion
        #region properties
        [Category("Url")]
        [Obsolete("Use UrlFormatString")]
        [Browsable(false)]
        public Uri UrlReport
        {
            get { return urlreport; }
            // Only a non-null Uri overwrites UrlFormatString. Assigning null clears the stored Uri
            // but leaves the last format string in place.
            set { urlreport = value; if (value != null) base.UrlFormatString = value.ToString(); }
        }
        private Uri urlreport;

        public string Target { get; set; }
        #endregion
    }
}
