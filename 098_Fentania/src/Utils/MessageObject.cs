/*
 * Holds a non-persistent message that is shown in a modal popup detail view. The static helpers
 * build an instance from a caption and formatted text. The instance method then fills
 * ShowViewParameters with a dialog controller, a new modal window, the popup context and a detail
 * view over a fresh in-memory object space. The view id comes from the message type and has to
 * match one of the detail views declared on the class.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Xpo;
using Fentania.Model.NodeGenerators;

namespace Fentania.Utils
{
    /// <summary>
    /// These four attributes declare the ids GetDetailViewId yields for Warning, Error, Info and
    /// Success; a MessageType with another name produces an id not declared here.
    /// </summary>
    [NonPersistent]
    [CreateDetailView(Id = "MessageObjectWarning_DetailView"), CreateDetailView(Id = "MessageObjectError_DetailView")]
    [CreateDetailView(Id = "MessageObjectInfo_DetailView"), CreateDetailView(Id = "MessageObjectSuccess_DetailView")]
    public class MessageObject
    {
        public MessageObject()
        {
        }

        public MessageObject(string caption, string text, params object[] pars)
        {
            Caption = caption;
            // With arguments the text is a composite format string; braces in text with no matching
            // argument make String.Format throw FormatException. Without arguments it is used as is.
            Text = pars == null || pars.Length == 0 ? text : String.Format(text, pars);
        }

        /// <summary>
        /// A call with only a caption and text binds to this constructor, not the params one, so
        /// braces in the text are never treated as format items.
        /// </summary>
        public MessageObject(string caption, string text)
            : this(caption, text, new object[0])
        {
        }

        [System.ComponentModel.Browsable(false)]
        public string Caption { get; set; }

        [System.ComponentModel.Browsable(false)]
        public string Text { get; set; }

        public virtual string GetDetailViewId(MessageType messageType)
        {
            // The enum name is inserted as is: MessageType.Error gives
            // "MessageObjectError_DetailView".
            return String.Format("MessageObject{0}_DetailView", messageType);
        }

        public virtual void CreateMessage(ShowViewParameters parameters, XafApplication application, MessageType messageType)
        {
            CreateMessage<DialogController>(parameters, application, messageType);
        }

        public virtual void CreateMessage<DialogControllerType>(ShowViewParameters parameters, XafApplication application, MessageType messageType)
            where DialogControllerType : DialogController, new()
        {
            // The controller is created from the application before the call, so this path never
            // hits the null fallback below.
            CreateMessage(parameters, application, messageType, application.CreateController<DialogControllerType>());
        }

        public virtual void CreateMessage(ShowViewParameters parameters, XafApplication application, MessageType messageType, DialogController actionsController)
        {
            // Asks for the usual controllers to be created for the popup, in addition to the
            // dialog controller added next.
            parameters.CreateAllControllers = true;
            // A null controller falls back to a plain DialogController, so the popup still gets
            // accept and cancel handling.
            if (actionsController == null)
            {
                actionsController = application.CreateController<DialogController>();
            }
            parameters.Controllers.Add(actionsController);
            parameters.TargetWindow = TargetWindow.NewModalWindow;
            parameters.Context = TemplateContext.PopupWindow;
            // The message lives in its own in-memory object space, which is passed to the new view
            // and not disposed here.
            var objectSpace = ObjectSpaceInMemory.CreateNew();
            // The true argument creates a root view showing this instance, using the id derived
            // from the message type.
            parameters.CreatedView = application.CreateDetailView(objectSpace, GetDetailViewId(messageType), true, this);
        }
        public static void CreateMessage(ShowViewParameters parameters, XafApplication application, MessageType messageType, 
            string caption, string text, params object[] pars)
        {
            CreateMessage<DialogController>(parameters, application, messageType, caption, text, pars);
        }
        public static void CreateMessage<DialogControllerType>(ShowViewParameters parameters, XafApplication application, MessageType messageType,
            string caption, string text, params object[] pars)
            where DialogControllerType: DialogController, new()
        {
            // The generic type only selects which dialog controller is created; everything else
            // goes through the shared overload.
            CreateMessage(parameters, application, messageType, caption, text, application.CreateController<DialogControllerType>(), pars);
        }
        public static void CreateMessage(ShowViewParameters parameters, XafApplication application, MessageType messageType,
            string caption, string text, DialogController actionsController, params object[] pars)
        {
            // Formatting runs in the constructor, so a bad format string throws before the
            // parameters are modified.
            var message = new MessageObject(caption, text, pars);
            message.CreateMessage(parameters, application, messageType, actionsController);
        }

        /// <summary>
        /// The four typed helpers differ only in the MessageType they pass.
        /// </summary>
        public static void CreateMessageWarning(ShowViewParameters parameters, XafApplication application, string caption, string text, params object[] pars)
        {
            CreateMessage(parameters, application, MessageType.Warning, caption, text, pars);
        }

        public static void CreateMessageInfo(ShowViewParameters parameters, XafApplication application, string caption, string text, params object[] pars)
        {
            CreateMessage(parameters, application, MessageType.Info, caption, text, pars);
        }

        public static void CreateMessageSuccess(ShowViewParameters parameters, XafApplication application, string caption, string text, params object[] pars)
        {
            CreateMessage(parameters, application, MessageType.Success, caption, text, pars);
        }

        public static void CreateMessageError(ShowViewParameters parameters, XafApplication application, string caption, string text, params object[] pars)
        {
            CreateMessage(parameters, application, MessageType.Error, caption, text, pars);
        }
    }
}
