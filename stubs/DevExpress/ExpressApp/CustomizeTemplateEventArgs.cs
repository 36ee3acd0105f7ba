// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp {
    public class CustomizeTemplateEventArgs : EventArgs {
        public CustomizeTemplateEventArgs(DevExpress.ExpressApp.Templates.IFrameTemplate template, TemplateContext context) {
            Template = template;
            Context = context;
        }
        public DevExpress.ExpressApp.Templates.IFrameTemplate Template { get; private set; }
        public TemplateContext Context { get; private set; }
    }
}
