/*
 * A base XAF web page that first lets CustomInitContent subscribers supply the template content.
 * If none does and a user is logged on, it creates the content type mapped from the current
 * request's template context, which covers the three wizard contexts. Otherwise it falls back to
 * the base page's content. Content chosen by either of the first two routes is stored in the
 * templateContent field and added to the inner placeholder.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Web.Templates;

namespace Fentania.Web.Templates {
    public class CustomInitContentEventArgs : EventArgs {

        public TemplateContent TemplateContent { get; set; }

    }

    public class BaseFentaniaPage : BaseXafPage, ICustomInitContentSupport {

        public static readonly Dictionary<DevExpress.ExpressApp.TemplateContext, Type> TemplateContentMap = new Dictionary<DevExpress.ExpressApp.TemplateContext, Type>() {
            { FentaniaTemplateContext.Wizard, typeof(WizardTemplateContent) },
            { FentaniaTemplateContext.Wizard2, typeof(Wizard2TemplateContent) },
            { FentaniaTemplateContext.Wizard3, typeof(Wizard3TemplateContent) }
        };

        protected override void InitContent() {
            CustomInitContentEventArgs args = new CustomInitContentEventArgs();

            if (CustomInitContent != null) {
                CustomInitContent(this, args);
            }

            // Content set by a handler always wins; the map is consulted only when no handler set
            // any and an application instance with a logged-on user exists.
            if (args.TemplateContent == null && DevExpress.ExpressApp.Web.WebApplication.Instance != null  && DevExpress.ExpressApp.Web.WebApplication.Instance.IsLoggedOn) {
                DevExpress.ExpressApp.TemplateContext templateContext = DevExpress.ExpressApp.Web.WebApplication.Instance.RequestManager.GetTemplateContext();
                if (TemplateContentMap.ContainsKey(templateContext)) {
                    TemplateContent tc = (TemplateContent)DevExpress.Persistent.Base.ReflectionHelper.CreateObject(TemplateContentMap[templateContext]);

                    tc.InitializeAsUserControl(this);
                    // The control ID is taken from the current request's template type.
                    tc.ID = DevExpress.ExpressApp.Web.WebWindowTemplateHttpHandler.CurrentRequestTemplateType.ToString();
                    args.TemplateContent = tc;
                }
            }

            if (args.TemplateContent != null) {

                templateContent = args.TemplateContent;

                InnerContentPlaceHolder.Controls.Add(TemplateContent);                

            }
            else {
                base.InitContent();
            }
        }

        public event EventHandler<CustomInitContentEventArgs> CustomInitContent;
        public override void Dispose() {
            // Clearing the subscribers on dispose drops the page's references to their handlers.
            CustomInitContent = null;
            base.Dispose();
        }
    }
}
