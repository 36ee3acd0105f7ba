/*
 * Holds a message text and builds a modal popup detail view that shows it. Create fills the given
 * ShowViewParameters with a DialogController, a new modal window and the popup context. It creates
 * an in-memory object space for the message object and sets the view caption. It then writes the
 * text into the view's "Text" item. The private constructor leaves Create as the only way to
 * obtain an instance.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Editors;

namespace Fentania.Northwind.DC.BusinessOperations
{
    [NonPersistent]
    public class ConfirmationMessage
    {
        private readonly string _text;

        /// <summary>
        /// Создает диалоговое окно с заданным заголовком и текстом.
        /// </summary>
        /// <param name="parameters"> Параметры отображения. </param>
        /// <param name="application"> Текущее приложение. </param>
        /// <param name="caption"> Заголовок. </param>
        /// <param name="text"> Текст сообщения. </param>
        public static void Create(ShowViewParameters parameters, XafApplication application, string caption, string text)
        {
            parameters.CreateAllControllers = true;
            parameters.Controllers.Add(application.CreateController<DialogController>());
            parameters.TargetWindow = TargetWindow.NewModalWindow;
            parameters.Context = TemplateContext.PopupWindow;
            // The object is non-persistent, so an in-memory object space is enough to back its
            // detail view.
            var objSpace = ObjectSpaceInMemory.CreateNew();
            parameters.CreatedView = application.CreateDetailView(objSpace, new ConfirmationMessage(text));
            // The following cast assumes the detail view contains an item with ID "Text" of type
            // StaticText. Without one, the cast or the call on the result throws.
            parameters.CreatedView.Caption = caption;
            ((StaticText)((DetailView)parameters.CreatedView).FindItem("Text")).Text = text;
        }

        /// <summary>
        /// Browsable(false) keeps Text out of the generated editors, because the text is shown
        /// through the StaticText item instead.
        /// </summary>
        [Browsable(false)]
        public string Text
        {
            get { return _text; }
        }

        private ConfirmationMessage(string text)
        {
            _text = text;
        }
    }
}
