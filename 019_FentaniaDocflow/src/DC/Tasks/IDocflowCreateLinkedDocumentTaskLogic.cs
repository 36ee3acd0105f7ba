using DevExpress.ExpressApp.DC;
using Fentania.ActionExecutor;
using Fentania.DC;

namespace Fentania.Docflow.DC.Tasks
{
    /// <summary>
    /// Код логики задачи создания связанного документа.
    /// </summary>
    [DomainLogic( typeof( IDocflowCreateLinkedDocumentTask ) )]
    public class IDocflowCreateLinkedDocumentTaskLogic : DomainLogicBase<IDocflowCreateLinkedDocumentTask>
    {
        #region Конструктор

        /// <summary>
        /// Стандартный конструктор.
        /// </summary>
        /// <param name="instance">Экземпляр объекта, на который распространяется домен логики.</param>
        public IDocflowCreateLinkedDocumentTaskLogic( IDocflowCreateLinkedDocumentTask instance )
            : base( instance )
        {
        }

        #endregion

        #region Методы (публичные)

        /// <summary>
        /// Создает действие
        /// </summary>
        /// <returns></returns>
        public IActionExecutor CreateActionExecutor()
        {
            // Each call builds a new executor around this task.
            return new DocflowCreateLinkedDocumentTaskActionExecutor( Instance );
        }

        #endregion
    }
}
