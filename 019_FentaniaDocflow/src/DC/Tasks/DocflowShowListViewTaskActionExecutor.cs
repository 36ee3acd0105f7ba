using System;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using Fentania.BC.ToDoList;
using Fentania.Docflow.Model;

namespace Fentania.Docflow.DC.Tasks
{
    /// <summary>
    /// Исполнитель задачи открытия формы.
    /// </summary>
    public class DocflowShowListViewTaskActionExecutor : ActionExecutor<IDocflowShowListViewTask>
    {
        /// <summary>
        /// Сообщение об ошибке (нет модели).
        /// </summary>
        private readonly string _noModelMessage;

        /// <summary>
        /// Сообщение об ошибке (нет доступных параметров).
        /// </summary>
        private readonly string _noAvailableParametersMessage;

        /// <summary>
        /// Новый объект простарнства объектов.
        /// </summary>
        private IObjectSpace _newObjectSpace;


        /// <summary>
        /// Конструктор класса.
        /// </summary>
        public DocflowShowListViewTaskActionExecutor( IDocflowShowListViewTask task ) : base( task )
        {
            // Both messages are resolved once per executor, so a failed task reports text in the
            // language active when the executor was built.
            _noModelMessage = CaptionHelper.GetLocalizedText( "Messages\\DocflowMessages",
                                                              "ShowFormTaskNoModelMessage" );
            _noAvailableParametersMessage = CaptionHelper.GetLocalizedText( "Messages\\DocflowMessages",
                                                                            "ShowFormTaskNoAvailableParametersMessage" );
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
            // The task owner must be an IDocflowTask whose model node is a show-list-view node;
            // any other node is reported as missing rather than cast.
            var docflowModelNode = TaskOwner.Model as IModelDocflowShowListViewTask;
            if ( docflowModelNode == null )
            {
                throw new UserFriendlyException( _noModelMessage );
            }

            // Without an object type there is nothing to list, so the user gets a message instead
            // of a null reference further down.
            if ( docflowModelNode.ObjectType == null )
            {
                throw new UserFriendlyException( _noAvailableParametersMessage );
            }

            // The list gets its own object space, so edits made in it stay apart from the space
            // holding the task.
            _newObjectSpace = Application.CreateObjectSpace();
            var listView = Application.CreateListView( _newObjectSpace, docflowModelNode.ObjectType.TypeInfo.Type, true );
            if ( !string.IsNullOrWhiteSpace( docflowModelNode.BackFilter ) )
            {
                // The key "BackFilter" names this criterion in the collection source; adding a
                // second criterion with the same key would replace it. The filter text must parse
                // as a criteria expression, or Parse throws.
                listView.CollectionSource.Criteria.Add( "BackFilter", CriteriaOperator.Parse( docflowModelNode.BackFilter ) );
            }

            e.ShowViewParameters.CreatedView = listView;
            e.ShowViewParameters.TargetWindow = TargetWindow.Default;
            e.ShowViewParameters.Context = TemplateContext.View;
            // The view is shown directly here, not left for the action to show after Execute
            // returns.
            Application.ShowViewStrategy.ShowView( e.ShowViewParameters, new ShowViewSource( null, null ) );
            // Clearing CreatedView afterwards keeps the caller from showing the same view a second
            // time.
            e.ShowViewParameters.CreatedView = null;
        }
    }
}
