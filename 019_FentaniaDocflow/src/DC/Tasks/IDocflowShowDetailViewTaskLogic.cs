using DevExpress.ExpressApp.DC;
using Fentania.ActionExecutor;
using Fentania.DC;

namespace Fentania.Docflow.DC.Tasks
{
    /// <summary>
    /// Код логики задачи открытия формы детализации.
    /// </summary>
    [DomainLogic( typeof( IDocflowShowDetailViewTask ) )]
    public class IDocflowShowDetailViewTaskLogic : DomainLogicBase<IDocflowShowDetailViewTask>
    {
        #region Конструктор

        /// <summary>
        /// Стандартный конструктор.
        /// </summary>
        /// <param name="instance">Экземпляр объекта, на который распространяется домен логики.</param>
        public IDocflowShowDetailViewTaskLogic( IDocflowShowDetailViewTask instance )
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
            return new DocflowShowDetailViewTaskActionExecutor( Instance );
        }

        #endregion
    }
}
