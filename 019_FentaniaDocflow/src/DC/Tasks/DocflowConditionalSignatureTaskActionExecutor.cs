using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Xpo;
using Fentania.BC.ToDoList;
using Fentania.Docflow.Controllers;
using Fentania.Docflow.DC.Signatures;

namespace Fentania.Docflow.DC.Tasks
{
    /// <summary>
    /// Исполнитель условной задачи подписания.
    /// </summary>
    public class DocflowConditionalSignatureTaskActionExecutor : ActionExecutor<IDocflowConditionalSignatureTask>
    {
        /// <summary>
        /// Контроллер представления подписания.
        /// </summary>
        private SignatureViewController _signatureController;

        /// <summary>
        /// Простарнство объектов.
        /// </summary>
        private IObjectSpace _objectSpace;

        /// <summary>
        /// Set only on the path without a form, where SetSignature commits by itself; on the form
        /// path the Yes handler commits.
        /// </summary>
        private bool NeedCommit { get; set; }


        /// <summary>
        /// Конструктор класса.
        /// </summary>
        public DocflowConditionalSignatureTaskActionExecutor( IDocflowConditionalSignatureTask task ) : base( task )
        {
        }

        /// <summary>
        /// Выполнить задачу.
        /// </summary>
        /// <remarks>
        /// В метод выполнения переменных действия передается переменная sender,
        /// которая ссылается на контроллер, который обслуживает это действие.
        /// В параметре e - аргументы события произошедшего при выполнении действия,
        /// в том числе и ShowViewParameters, который содержит свойства,
        /// задающие параметры открываемого представления.
        /// Также в этот метод может быть передан параметр e типа SingleChoiceActionExecuteEventArgs,
        /// например, если действие типа SingleChoiceAction.
        /// В этом параметре содержится переменная SelectedObjects, которая содержит выбранные пользователем объекты.
        /// На основании текущих настроек в представлении можно определить контекст SingleChoiceActionContext
        /// типа Nested — вложенное представление, содержащее SelectedObjects, и Whole — основное представление, всегда содержит CurrentObject.
        /// Параметр e остается постоянным на всем протяжении выполнения действия.
        /// </remarks>
        public override void Execute( SimpleAction sender, SimpleActionExecuteEventArgs e )
        {
            // A ShowForm signature opens a modal popup in a separate object space so the user can
            // confirm; otherwise the condition is applied at once.
            if ( ( (IDocflowConditionalSignature)TaskOwner.Signature ).ShowForm )
            {
                _objectSpace = Application.CreateObjectSpace();
                _signatureController = new SignatureViewController();
                _signatureController.YesAction.Execute += YesActionExecute;
                _signatureController.YesAction.Caption = CaptionHelper.GetLocalizedText( "Messages\\DocflowMessages", "Check" );
                _signatureController.NoAction.Execute += NoActionExecute;
                // The No button is hidden through the "Disable" key, so only confirmation is
                // offered.
                _signatureController.NoAction.Active.SetItemValue( "Disable", false );
                var docflowSignature = _objectSpace.GetObject( TaskOwner.Signature );
                // The status is reset before display; it changes only if the user confirms.
                docflowSignature.SignatureStatus = SignatureStatus.NotViewed;
                e.ShowViewParameters.Controllers.Add( _signatureController );
                e.ShowViewParameters.CreatedView = Application.CreateDetailView( _objectSpace, docflowSignature, true );
                // After the popup closes, the main view is refreshed so it shows what was
                // committed from the popup's object space.
                e.ShowViewParameters.CreatedView.Closed += new EventHandler( DetailViewClosed );
                e.ShowViewParameters.Context = TemplateContext.PopupWindow;
                e.ShowViewParameters.TargetWindow = TargetWindow.NewModalWindow;
            }
            else
            {
                NeedCommit = true;
                DoExecute();
            }
        }

        void DetailViewClosed( object sender, EventArgs e )
        {
            ( (DetailView)sender ).Closed -= new EventHandler( DetailViewClosed );
            if ( Application.MainWindow.View != null )
            {
                Application.MainWindow.View.ObjectSpace.Refresh();
            }
        }

        /// <summary>
        /// Выполняет действие.
        /// </summary>
        public override void DoExecute()
        {
            // Works in the object space that already holds the task, so the changes are committed
            // together with it.
            var objectSpace = XPObjectSpace.FindObjectSpaceByObject( TaskOwner );
            var conditionalSignatureObj = (IDocflowConditionalSignature)objectSpace.GetObject( TaskOwner.Signature );
            conditionalSignatureObj.SignatureStatus = SignatureStatus.NotViewed;
            SetSignature( conditionalSignatureObj, objectSpace );
            OnFinalized( new EventArgs() );
        }

        private void NoActionExecute( object sender, SimpleActionExecuteEventArgs e )
        {
            // Guards against a call when no popup controller was created.
            if ( _signatureController == null )
            {
                return;
            }
            _signatureController.YesAction.Execute -= YesActionExecute;
            _signatureController.NoAction.Execute -= NoActionExecute;
            // Handlers are detached before closing so a reused controller does not call this
            // executor again.
            _signatureController.Frame.View.Close();
            OnFinalized( new EventArgs() );
        }

        void YesActionExecute( object sender, SimpleActionExecuteEventArgs e )
        {
            // Re-fetched into the popup's object space, because the view's current object may
            // belong to another one.
            var conditionalSignatureObj = _objectSpace.GetObject( e.CurrentObject as IDocflowConditionalSignature );
            SetSignature( conditionalSignatureObj, _objectSpace );

            // The signature has already been set before this check, but it is committed only when
            // the popup controller exists.
            if ( _signatureController == null )
            {
                return;
            }
            _objectSpace.CommitChanges();
            _signatureController.YesAction.Execute -= YesActionExecute;
            _signatureController.NoAction.Execute -= NoActionExecute;
            _signatureController.Frame.View.Close();
            OnFinalized( new EventArgs() );
        }

        void SetSignature( IDocflowConditionalSignature signatureObj, IObjectSpace objectSpace )
        {
            if ( signatureObj == null )
            {
                return;
            }

            // The condition is evaluated against the task as held in this object space. Only a
            // bool result changes the status; null or a non-bool value leaves it NotViewed.
            object val = ModelExpressionCalculator.GetValue( signatureObj.Condition, objectSpace.GetObject( TaskOwner ) );
            if ( val is bool )
            {
                signatureObj.SignatureStatus = (bool)val ? SignatureStatus.Signed : SignatureStatus.Failed;
            }

            var taskObj = objectSpace.GetObject( TaskOwner );
            // The task is marked performed whatever the condition gave.
            taskObj.State = WorkflowTaskStates.Performed;
            if ( NeedCommit )
            {
                objectSpace.CommitChanges();
            }
        }
    }
}
