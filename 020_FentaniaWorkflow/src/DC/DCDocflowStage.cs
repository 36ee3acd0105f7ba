using System;

using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Xpo;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;

using Fentania.Base;
using Fentania.BC.DC;
using Fentania.Workflow;
using Fentania.Workflow.Enums;
using Fentania.BC;
using Fentania.Workflow.BusinessOperations;

namespace Fentania.Workflow.DC {
    /// <summary>
    /// Этап бизнес-процесса
    /// </summary>
    [DomainComponent, DeferredDeletion(false)]
    public interface DCDocflowStage : INumerationSpecification {
        /// <summary>
        /// Возвращает номер этапа бизнес-процесса
        /// </summary>
        int Number {
            get;
            set;
        }

        /// <summary>
        /// Статус этапа бизнес-процесса
        /// </summary>
        StageStatus Status {
            get;
            set;
        }

        /// <summary>
        /// The name that GetStage matches on.
        /// </summary>
        string Name {
            get;
            set;
        }

        /// <summary>
        /// Плановое время запуска этапа
        /// </summary>
        [ModelDefault("EditMask", "dd.MM.yyyy HH:mm"), ModelDefault("DisplayFormat", "{0:dd.MM.yyyy HH:mm}")]
        DateTime InputPlan {
            get;
            set;
        }

        /// <summary>
        /// Фактическое время запуска этапа
        /// </summary>
        [ModelDefault("EditMask", "dd.MM.yyyy HH:mm"), ModelDefault("DisplayFormat", "{0:dd.MM.yyyy HH:mm}")]
        DateTime InputFact {
            get;
            set;
        }

        /// <summary>
        /// Расчетное время выполнения этапа
        /// </summary>
        [ModelDefault("EditMask", "dd.MM.yyyy HH:mm"), ModelDefault("DisplayFormat", "{0:dd.MM.yyyy HH:mm}")]
        DateTime OutputPlan {
            get;
            set;
        }

        /// <summary>
        /// Фактическое время выполнения этапа
        /// </summary>
        [ModelDefault("EditMask", "dd.MM.yyyy HH:mm"), ModelDefault("DisplayFormat", "{0:dd.MM.yyyy HH:mm}")]
        DateTime OutputFact {
            // The plan value can be compared with this to detect an overdue stage.
            get;
            set;
        }

        /// <summary>
        /// Максимальное время выполнения этапа
        /// </summary>
        [ModelDefault("EditMask", "dd.MM.yyyy HH:mm"), ModelDefault("DisplayFormat", "{0:dd.MM.yyyy HH:mm}")]
        DateTime OutputMax {
            get;
            set;
        }

        /// <summary>
        /// Бизнес-процесс, к которому относится этап
        /// </summary>
        [Association("BusinessProcess-Stage")]
        DCBusinessProcess BusinessProcess {
            get;
            set;
        }

        /// <summary>
        /// The value is computed but still stored, so it can be filtered or sorted in queries.
        /// </summary>
        [PersistentDc]
        StageSemaphore Semaphore {
            get;
        }

        /// <summary>
        /// Two overloads set the planned and maximum output times from a normative and a maximum
        /// duration. The unit of the int overload is not shown.
        /// </summary>
        void SetOutputPlan(int normativeDuration, int maxDuration);
        void SetOutputPlan(TimeSpan normativeDuration, TimeSpan maxDuration);
    }
}
