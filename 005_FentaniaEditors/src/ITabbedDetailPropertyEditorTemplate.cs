/*
 * TabbedDetailPropertyEditor configures its visual template through this contract, and it calls
 * InitTabsPanel after the image, root and caption flags are set and before SetExpandType.
 */
using Fentania.Editors.Model;

namespace Fentania.Editors
{
    public interface ITabbedDetailPropertyEditorTemplate
    {
        void SetEditor(TabbedDetailPropertyEditor editor);
        void SetFrameTemplate(object template);
        void SetShowCaption(bool value);
        void SetShowImages(bool value);
        void SetShowRoot(bool value);
        void SetCaption(string value);
        void SetCurrentTab(IModelTabbedDetailPropertyEditorTab currentTab);
        void InitTabsPanel();

        void SetExpandType(TabbedExpandTypes type);
        void SetInfoTemplate(object template);
    }
}
