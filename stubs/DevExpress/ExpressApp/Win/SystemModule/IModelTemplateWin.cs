// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Win.SystemModule {
    // A Windows Forms template's settings: its form's state and its bars' customizations.
    public interface IModelTemplateWin : IModelTemplate {
        IModelFormState FormStates { get; }
        IModelNode BarsCustomization { get; }
    }

    public interface IModelFormState : IModelNode {
        int X { get; set; }
        int Y { get; set; }
        int Width { get; set; }
        int Height { get; set; }
    }
}
