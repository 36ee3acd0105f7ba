// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Templates;

namespace DevExpress.ExpressApp {
    public class CreateCustomTemplateEventArgs : EventArgs {
        public CreateCustomTemplateEventArgs(XafApplication application, TemplateContext context) {
            Application = application;
            Context = context;
        }
        public XafApplication Application { get; private set; }
        public TemplateContext Context { get; private set; }
        public IFrameTemplate Template { get; set; }
    }
}
