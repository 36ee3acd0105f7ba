using System;
using System.Collections.Generic;
using System.ComponentModel;

using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp.Workflow;
using DevExpress.ExpressApp.Workflow.DC;
using DevExpress.ExpressApp.Workflow.Xpo;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Xpo;
using DevExpress.ExpressApp.Model;

using Fentania.BC;
using Fentania.BC.DynamicProperties.DC;
using Fentania.Base;
using Fentania.BC.DC;
using Fentania.Workflow.Enums;
using Fentania.Workflow.Helpers;

namespace Fentania.Workflow.DC {
    /// <summary>
    /// Определение процесса
    /// </summary>
    [DomainComponent, DeferredDeletion(false)]
    [BOCategory("DCWorkflowProcess.Group",typeof(DCWorkflowProcessGroup),"Group.Oid='{0:Oid}'")]
    public interface DCWorkflowProcess : IDCWorkflowDefinition, IDCDynamicObjectBase, HistoryInfo {
        /// <summary>
        /// GUID бизнес-процесса
        /// </summary>
        [Browsable(false)]
        string ActivityId {
            // Stored as text and hidden from the user.
            get;
            set;
        }

        /// <summary>
        /// Во время разработки было решено,
        /// что тип определения процесса
        /// лучше определять свойством моделей
        /// определенных <see cref="BOCategoryAttribute" />
        ///, которые применяются к определениям
        /// процесса
        /// </summary>
        [Obsolete("The meaning is not clear")]
        WorkflowType Type {
            // Kept for existing data. The group category is the intended replacement. The required
            // rule on MainObjectType still depends on Type equal to 1.
            get;
            set;
        }

        /// <summary>
        /// Категория бизнес-процессов
        /// </summary>
        DCWorkflowProcessGroup Group {
            get;
            set;
        }

        /// <summary>
        /// К какой области экзкуции относится
        /// процесс?
        /// </summary>
        ExecutionDomain ExecutionDomain {
            get;
            set;
        }

        /// <summary>
        /// Указывает, обрабатывается ли процесс
        /// </summary>
        bool Executable {
            // Marks whether the process is processed.
            get;
            set;
        }

        /// <summary>
        /// Тип обьекта предметной области, к
        /// которому имеет отношение процесс.
        /// </summary>
        [ValueConverter(typeof(DevExpress.ExpressApp.Utils.TypeToStringConverter))]
        [RuleRequiredField("DCWorkflowProcess_MainObjectType_Required", DefaultContexts.Save, TargetCriteria = "[IsActive] = true && Type = 1")]
        Type MainObjectType {
            // Stored as a type name. Saving requires a type when the definition is active and its
            // Type equals 1.
            get;
            set;
        }

        /// <summary>
        /// Параметры процесса
        /// </summary>
        [DynamicPropertiesProperty, BackReferenceProperty("Process"), DevExpress.ExpressApp.DC.Aggregated]
        IList<DCWorkflowProcessParameter> Parameters {
            // The parameters are owned by the definition and are deleted with it. Business
            // operation parameters refer to them.
            get;
        }
    }
}
