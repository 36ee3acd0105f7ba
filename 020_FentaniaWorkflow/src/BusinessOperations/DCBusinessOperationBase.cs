using System.Collections.Generic;
using System.ComponentModel;

using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.General;
using DevExpress.Persistent.Validation;

using Fentania.BC.DynamicProperties.DC;
using Fentania.BC.DynamicProperties;
using Fentania.Base;
using Fentania.Workflow.DC;
using Fentania.BC.DC;
using Fentania.BC.ToDoList.DC;


namespace Fentania.Workflow.BusinessOperations {
    /// <summary>
    /// Бизнес-операция
    /// </summary>
    [DomainComponent, DeferredDeletion(false)]
    [XafDefaultProperty("Name")]
    public interface DCBusinessOperationBase : IDCDynamicObjectBase, IAsStringSupport, ICodeSupport, INameSupport, HistoryInfo {
        /// <summary>
        /// Выполняющийся экземпляр
        ///модели бизнес-процесса системы
        /// </summary>
        [VisibleInLookupListView(false), VisibleInListView(false)]
        DCWorkflowProcessInstance WorkflowInstance {
            // The running instance that this operation started. It is hidden from list views.
            get;
            set;
        }

        /// <summary>
        /// Код
        /// </summary>
        [Size(100)]
        string Code {
            get;
            set;
        }

        /// <summary>
        /// Наименование
        /// </summary>
        string Name {
            get;
            set;
        }

        /// <summary>
        /// Oid обьекта предметной области, с
        ///которой
        ///связан бизнес-процесс
        /// </summary>
        [Browsable(false), Size(100)]
        string MainObjectOid {
            // The key of the domain object, stored as text up to 100 characters, so MainObject can
            // be restored.
            get;
            set;
        }

        /// <summary>
        /// Обьект предметной области, с которым
        ///связан запуск бизнес-процесса
        /// </summary>
        [NonPersistentDc]
        object MainObject {
            // Not stored. It is resolved together with MainObjectOid.
            get;
            set;
        }

        /// <summary>
        /// Определение запуска процесса
        /// </summary>
        [NonCloneable]
        DCWorkflowProcess Definition {
            // Not copied when the object is cloned, so a clone must have its definition assigned
            // again.
            get;
            set;
        }

        /// <summary>
        /// Группа, в которой запущен процесс.
        /// </summary>
        DCWorkflowGroupParticipant Group {
            get;
            set;
        }

        /// <summary>
        /// Параметры бизнес-операции
        /// </summary>
        [DynamicPropertiesProperty, BackReferenceProperty("BusinessOperationBase"), DevExpress.ExpressApp.DC.Aggregated]
        IList<DCBusinessOperationParameter> Parameters {
            // The parameters are owned by the operation and are deleted with it; they act as its
            // dynamic properties.
            get;
        }

        /// <summary>
        /// Параметры бизнес-операции, которые
        ///отображаются
        /// </summary>
        [NonPersistentDc, VisibleInDetailView(false), VisibleInListView(false), VisibleInLookupListView(false)]
        IList<DCBusinessOperationParameter> InputParameters {
            // A computed subset of Parameters shown as input. It is not stored and is hidden in
            // all views.
            get;
        }

        object GetParameterValue(string parameterName);
        void SetParameterValue(string parameterName, object value);
        void NormalizeStringsLength();
        /// <summary>
        /// Setup of an operation from a process definition. The shown code does not tie it to
        /// InitializeParameters.
        /// </summary>
        void Initialize(DCWorkflowProcess workflowDefinition);
        IInstanceProperty GetParameter(string parameterName);
        void InitializeParameters(DCWorkflowProcess workflowDefinition);
    }
}
