/*
 * Domain logic for DCDocflowStage. It computes a traffic-light status from the planned and maximum
 * output dates, and finds or creates a stage of a business process by status and name. It sets the
 * planned output dates from durations and derives the next stage number from the sibling stages.
 * Create works inside the object space that already holds the business process, so a new stage is
 * saved together with that process.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;

using Fentania.DC;
using Fentania.Workflow.Enums;
using Fentania.Workflow.BusinessOperations;

namespace Fentania.Workflow.DC {
    [DomainLogic(typeof(DCDocflowStage))]
    public class DCWorkflowStageLogic : DomainLogicBase<DCDocflowStage>  {
    
        public DCWorkflowStageLogic(DCDocflowStage instance) : base(instance) { }
            
        /// <summary>
        /// Only a stage whose Status is Current and whose OutputFact is still DateTime.MinValue is
        /// judged. The comparisons use whole dates, so the time of day is ignored.
        /// </summary>
        public StageSemaphore Semaphore {
                get { 
                    if(Instance.Status != StageStatus.Current) {
                        return StageSemaphore.OutOfControl;
                    }
                    if(Instance.OutputFact == DateTime.MinValue) {
                        DateTime currentDate = DateTime.Today;
                        // With today as day 10: OutputPlan on day 10 gives NotDeregulating.
                        // OutputPlan on day 8 with OutputMax on day 12 gives Warning. OutputPlan
                        // on day 8 with OutputMax on day 10 gives Deregulating.
                        if(Instance.OutputPlan.Date >= currentDate) {
                            return StageSemaphore.NotDeregulating;
                        }
                        if(Instance.OutputPlan.Date < currentDate && Instance.OutputMax.Date > currentDate) {
                            return StageSemaphore.Warning;
                        }
                        if(Instance.OutputMax.Date <= currentDate) {
                            return StageSemaphore.Deregulating;
                        }
                    }
                    // The checks above cover every date combination, so this line is reached only
                    // when an OutputFact has been recorded.
                    return StageSemaphore.OutOfControl; 
                } 
        }

        public static DCDocflowStage Create(DCBusinessProcess businessProcess, string name, StageStatus status) {
            IObjectSpace objectSpace = XPObjectSpace.FindObjectSpaceByObject(businessProcess);
            // Passing true also searches objects not yet committed, so repeated calls in the same
            // object space return the same unsaved stage instead of creating a second one.
            DCDocflowStage stage = objectSpace.FindObject<DCDocflowStage>(
                CriteriaOperator.Parse("Status = ? AND Name = ? AND BusinessProcess.Oid = ?", 
                status, 
                name, 
                objectSpace.GetKeyValue(businessProcess)
            ), true);
            if (stage == null) {
                stage = objectSpace.CreateObject<DCDocflowStage>();
                stage.Name            = name;
                stage.BusinessProcess = businessProcess;
                stage.Status          = status;
                stage.InputPlan       = DateTime.Now;
                stage.InputFact       = DateTime.Now;
                businessProcess.Stages.Add(stage);
            }
            return stage;
        }

        /// <summary>
        /// OutputMax defaults to OutputPlan and moves later only when the maximum exceeds the
        /// normative duration. For InputPlan day 1, durations 3 and 5 give a plan of day 4 and a
        /// max of day 6. Durations 5 and 3 give day 6 for both.
        /// </summary>
        public void SetOutputPlan(DCDocflowStage instance, int normativeDuration, int maxDuration) {
            instance.OutputPlan = instance.InputPlan.AddDays(normativeDuration);
            instance.OutputMax = instance.OutputPlan;
            if (normativeDuration < maxDuration) {
                instance.OutputMax = instance.InputPlan.AddDays(maxDuration);
            }
        }

        /// <summary>
        /// Same rule with TimeSpan durations, so hours and minutes are kept.
        /// </summary>
        public void SetOutputPlan(DCDocflowStage instance, TimeSpan normativeDuration, TimeSpan maxDuration) {
            instance.OutputPlan = instance.InputPlan.Add(normativeDuration);
            instance.OutputMax = instance.OutputPlan;
            if (normativeDuration < maxDuration) {
                instance.OutputMax = instance.InputPlan.Add(maxDuration);
            }
        }

        /// <summary>
        /// Returns one more than the highest Number among the process's stages, which is 1 when
        /// none have a positive number. Returns 0 when the stage has no business process.
        /// </summary>
        public int GetNextNumber(DCDocflowStage instance) {
            if (instance.BusinessProcess != null) {
                return NumerationSpecificationService.GetLastNumber(instance.BusinessProcess.Stages);
            }
            return 0;
        }
    }
}
