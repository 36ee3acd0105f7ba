/*
 * Describes a business process: a business operation that owns an aggregated list of stages, each
 * linked back through its BusinessProcess property, and belongs to a process category.
 * CurrentStage has no setter here, so it is only read, never assigned through this interface.
 * GetStage asks for a stage by both name and status. With ParentTable inheritance mapping, its
 * fields are stored in the table of the base business operation, not in a table of their own.
 */
using System.Collections.Generic;

using DevExpress.Data.Filtering;
using DevExpress.Data.Linq;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.General;
using DevExpress.Persistent.Validation;

using DevExpress.ExpressApp.Workflow.DC;
using DevExpress.ExpressApp.Workflow.Xpo;

using Fentania.BC.DC;
using Fentania.Workflow.Enums;
using Fentania.Workflow.DC;
using Fentania.BC.DynamicProperties.DC;
using Fentania.Base;
using Fentania.BC.DynamicProperties;


namespace Fentania.Workflow.BusinessOperations {
    /// <summary>
    /// Бизнес-процесс
    /// </summary>
    [DomainComponent, DeferredDeletion(false)]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public interface DCBusinessProcess : DCBusinessOperationBase {
        /// <summary>
        /// Этапы, выполняемые в процессе
        /// </summary>
        [BackReferenceProperty("BusinessProcess"), DevExpress.ExpressApp.DC.Aggregated]
        IList<DCDocflowStage> Stages {
            get;
        }

        /// <summary>
        /// Категория, к которой относится процесс
        /// </summary>
        DCWorkflowProcessGroup ProcessCategory {
            get;
            set;
        }

        /// <summary>
        /// Текущий этап
        /// </summary>
        DCDocflowStage CurrentStage {
            get;
        }

        DCDocflowStage GetStage(string name, StageStatus status);
    }
}
