/*
 * Runs an automatic signature task by creating the business operation named in the task's model
 * and executing it. It then writes the operation's output parameters into the task's dynamic
 * properties and derives the signature status from the configured result property. Managed
 * operations finish later, so completion runs from their Finalized event; plain operations run
 * synchronously and complete at once. Completion marks the task Succeeded, commits the object
 * space found for the task and raises OnFinalized.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Xpo;
using Fentania.BC.BusinessOperations;
using Fentania.BC.DynamicProperties;
using Fentania.BC.ToDoList;
using Fentania.BC.ToDoList.DC;
using Fentania.Docflow.DC.Signatures;
using Fentania.Docflow.Model;
using Fentania.ManagedOperations;

namespace Fentania.Docflow.DC.Tasks{
    public class DocflowAutomaticSignatureTaskActionExecutor : ActionExecutor<IDocflowAutomaticSignatureTask>{
        public DocflowAutomaticSignatureTaskActionExecutor(IDocflowAutomaticSignatureTask task) : base(task){
            
        }

        public override void DoExecute(){
            IModelDocflowAutomaticSignatureTask modelTask = (IModelDocflowAutomaticSignatureTask)TaskOwner.Model;
            // Without a configured business operation the task is left untouched: no status
            // change, no commit and no OnFinalized.
            if (modelTask.BusinessOperation == null){
                return;
            }
            string operationId = modelTask.BusinessOperation.Id;
            BusinessOperation = BusinessOperationBase.CreateInstance(operationId);
            // Reset before running; it stays NotViewed unless the result branch in
            // SetTaskSucceeded sets Signed or NotSigned.
            TaskOwner.Signature.SignatureStatus = SignatureStatus.NotViewed;
            // The object space is found here and captured by the Finalized callback, so a later
            // commit uses the space that holds the task.
            StartBusinessOperationCore(XPObjectSpace.FindObjectSpaceByObject(TaskOwner));
        }

        IBusinessOperation BusinessOperation { get; set; }

        void StartBusinessOperationCore(IObjectSpace objectSpace){
            var managedOperation = BusinessOperation as IBusinessOperationManaged;
            if (managedOperation != null){
                // A managed operation completes asynchronously, and success is recorded only when
                // the returned ManagedOperation raises Finalized.
                var operationItem = managedOperation.ExecuteManaged() as ManagedOperation;
                if (operationItem != null){
                    operationItem.Finalized += (sender, args) => SetTaskSucceeded(objectSpace);
                }
            }
            else{
                if (BusinessOperation != null){
                    BusinessOperation.Execute();
                }
                SetTaskSucceeded(objectSpace);
            }
        }

        void SetTaskSucceeded(IObjectSpace objectSpace){
            IDocflowAutomaticSignatureTask task = TaskOwner;
            if (BusinessOperation != null){
                // Parameters that are readable but not writable are the operation's outputs.
                var outProperties = BusinessOperation.Model.Parameters.Where(x => x.CanRead && !x.CanWrite);
                foreach (var outParameter in outProperties){
                    IModelDocflowAutomaticSignatureTask docflowModelTask =
                        (IModelDocflowAutomaticSignatureTask) TaskOwner.Model;
                    var initProperties = docflowModelTask.InitProperties;
                    // First needs an init property mapped to each output parameter; a missing
                    // mapping throws InvalidOperationException before anything is committed.
                    var initValue = initProperties.First(x => x.PropertyInNewObject.Id == outParameter.Id);
                    var value = BusinessOperation.GetPropertyValue(outParameter.Id);
                    // The task property is matched by name to the init property's CurrentProperty
                    // id and fetched through objectSpace, so the edit is part of the commit below.
                    var docflowProperty = objectSpace.GetObject(TaskOwner.Properties.FirstOrDefault(x => x.Name == initValue.CurrentProperty.Id));
                    if (docflowProperty != null){
                        docflowProperty.Value = value;
                    }
                    //Signature status
                    if (initValue == docflowModelTask.ResultingSignatureProperty){
                        var neededValue = value;
                        // A non-empty expression, evaluated against the task, replaces the raw
                        // output as the value that decides the status.
                        if (!string.IsNullOrEmpty(initValue.Expression)){
                            neededValue = ModelExpressionCalculator.GetValue(initValue.Expression, TaskOwner);
                        }
                        // For example, an output of true gives Signed and an output of false gives
                        // NotSigned.
                        if (neededValue is bool){
                            task.Signature.SignatureStatus = ((bool) neededValue ? SignatureStatus.Signed : SignatureStatus.NotSigned);
                        }
                        if (neededValue is bool?){
                            task.Signature.SignatureStatus =
                                ((bool?) neededValue).HasValue ? (((bool?) neededValue).Value ? SignatureStatus.Signed : SignatureStatus.NotSigned) : SignatureStatus.Undefined;
                        }
                    }
                }
            }

            task.State = WorkflowTaskStates.Succeeded;

            objectSpace.CommitChanges();
            OnFinalized(new EventArgs());
        }
    }
}
