/*
 * Static helpers through which client code talks to the workflow server in two ways. Event
 * messages (a generic event, stage completion, cancellation) go over a new BasicHttpBinding WCF
 * channel whose address is the WorkflowServerUri setting followed by the definition's unique id.
 * Each sending method opens one channel, makes one call and closes it in a finally block through
 * CloseChannel. Starting, terminating, suspending and resuming instead create request objects in
 * an object space for the server to pick up. Running-instance lookups and state checks choose
 * which instance a message is meant for.
 */
using System;
using System.Collections.Generic;
using System.Activities;
using System.Activities.XamlIntegration;
using System.IO;

using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Workflow;
using DevExpress.ExpressApp.Workflow.DC;
using DevExpress.ExpressApp.Workflow.Xpo;
using DevExpress.Xpo;

using ServiceModel = System.ServiceModel;

namespace Fentania.Workflow.Helpers {
    public static class WorkflowHelper {
        #region Методы отправки сообщений.

        /// <summary>
        /// Получить адрес сервера.
        /// </summary>
        /// <param name="process_definition">Определение запущенного процесса.</param>
        /// <returns>Строка службы.</returns>
        public static string GetServerAddress(IWorkflowDefinition process_definition) {
            // Stays null for a null definition, and callers read null as "no address, do not open
            // a channel".
            string result = null;
            if (process_definition != null) {
                String s = Settings.Default.WorkflowServerUri;
                // The server hosts each definition at its base address followed by the definition's
                // unique id.
                result = s + process_definition.GetUniqueId();
            }
            // Plain concatenation with no separator added: a base of "B/" and an id of "X" give
            // "B/X".
            return result;
        }

        /// <summary>
        /// Определить идентификатор процесса.
        /// </summary>
        /// <param name="object_key"></param>
        /// <returns></returns>
        public static string GetProcessId(object object_key) {
            // A null key gives an empty string, never null, so callers can pass the result on
            // without a null check.
            if (object_key != null) {
                // Преобразует возвращаемое в ключ.
                return object_key.ToString();
            }
            return String.Empty;
        }

        /// <summary>
        /// Метод для отправки сообщений в выполняющийся процесс любого типа.
        /// </summary>
        /// <param name="definition">Определение процесса, с которым будет установлена связь</param>
        /// <param name="processId">Идентификатор выполняющегося экземпларя процесса</param>
        /// <param name="senderObjectId"></param>
        /// <param name="eventName"></param>
        public static void SendAnyEvent(IWorkflowDefinition definition, string processId, string senderObjectId, string eventName, string param) {
            // A new channel is created on every call and is closed after use.
            IWorkflowEventService workflow = null;
            // Получить обьект сервисного канала.
            workflow = GetWorkflowEventServiceClient(definition);
            // A null definition yields no channel, and the event is dropped without an error.
            if (workflow != null) {
                // If AnyEvent throws, the finally block still closes or aborts the channel and the
                // exception then reaches the caller.
                try {
                    workflow.AnyEvent(processId, senderObjectId, eventName, param);
                }
                finally {
                    CloseChannel(workflow);
                }
            }
        }

        /// <summary>
        /// Завершить этап в выполняющемся экземпляре бизнес-процесса
        /// </summary>
        /// <param name="objectSpace"> IObjectSpace </param>
        /// <param name="wfDefinitionName"> </param>
        /// <param name="workflowInstance"> </param>
        /// <param name="stageName"> </param>
        /// <param name="succeeded"> </param>
        public static void SendStageComplete(IObjectSpace objectSpace,
                                          string wfDefinitionName,
                                          XpoRunningWorkflowInstanceInfo workflowInstance,
                                          string stageName, bool succeeded) {
            IWorkflowEventService workflow = null;
            // Проверить имя процесса.
            if (String.IsNullOrWhiteSpace(wfDefinitionName)) return;
            // Проверить экземпляр бизнес процесса
            if (workflowInstance == null || !IsWorkflowInstanceStarted(workflowInstance)) return;
            // Получить обьект сервисного канала.
            workflow = GetWorkflowEventServiceClient(objectSpace, wfDefinitionName);
            try {
                if (workflow != null && workflowInstance != null) {
                    if (!String.IsNullOrWhiteSpace(workflowInstance.TargetObjectHandle)) {
                        // The instance stores its target object as a handle string; turning it
                        // back into the key gives the identifier the server uses for the process.
                        object oid = XPWeakReference.StringToKey(workflowInstance.TargetObjectHandle);
                        if (oid != null) {
                            // The same key string is sent both as the process id and as the sender
                            // object id.
                            workflow.StageComplete(oid.ToString(), oid.ToString(), stageName, succeeded);
                        }
                    }
                }
            }
            finally {
                CloseChannel(workflow);
            }
        }

        /// <summary>
        /// Остановить выполняющийся процесс
        /// </summary>
        /// <param name="objectSpace">IObjectSpace</param>
        /// <param name="wfDefinitionName"></param>
        /// <param name="workflowInstance">Экземпляр процесса, связанный с обьектом</param>
        public static void SendCancel(IObjectSpace objectSpace, string wfDefinitionName, XpoRunningWorkflowInstanceInfo workflowInstance) {
            // Unlike SendStageComplete, no check is made that the instance is still running, so a
            // cancel message can be sent to one that has already finished.
            IWorkflowEventService workflow = null;
            // Получить обьект сервисого канала.
            workflow = GetWorkflowEventServiceClient(objectSpace, wfDefinitionName);
            try {
                if (workflow != null && workflowInstance != null) {
                    if (!String.IsNullOrWhiteSpace(workflowInstance.TargetObjectHandle)) {
                        object oid = XPWeakReference.StringToKey(workflowInstance.TargetObjectHandle);
                        if (oid != null) {
                            // The process is addressed only by the key of its target object.
                            workflow.Cancel(oid.ToString());
                        }
                    }
                }
            }
            finally {
                CloseChannel(workflow);
            }
        }
        #endregion
        #region Вспомогательные методы.
        /// <summary>
        /// The channel is returned open, and the caller is responsible for closing it; the sending
        /// methods here do that through CloseChannel.
        /// </summary>
        public static IWorkflowEventService GetWorkflowEventServiceClient(IWorkflowDefinition definition) {
            IWorkflowEventService result = null;
            if (definition != null) {
                // Определить имя сервера.
                string server = GetServerAddress(definition);
                result = ServiceModel.ChannelFactory<IWorkflowEventService>.CreateChannel(new ServiceModel.BasicHttpBinding(),
                                                                                           new ServiceModel.EndpointAddress(server));
            }
            return result;
        }

        /// <summary>
        /// Looks the definition up by name. If no definition matches, the address is null and
        /// null is returned.
        /// </summary>
        public static IWorkflowEventService GetWorkflowEventServiceClient(IObjectSpace objectSpace, string definitionName) {
            IWorkflowEventService result = null;
            // A blank name returns null before the object space is touched; for any other name
            // objectSpace must not be null.
            if (!String.IsNullOrWhiteSpace(definitionName)) {
                // Определить имя сервиса.
                string server = GetServerAddress(objectSpace.FindObject<XpoWorkflowDefinition>(CriteriaOperator.Parse("Name=?", definitionName)));
                if (server != null) {
                    result = ServiceModel.ChannelFactory<IWorkflowEventService>.CreateChannel(new ServiceModel.BasicHttpBinding(),
                                                                                               new ServiceModel.EndpointAddress(server));
                }
            }
            return result;
        }

        private static void CloseChannel(IWorkflowEventService channel) {
            // WCF channel proxies implement ICommunicationObject; anything else passed in, and
            // null, makes the method return without doing anything.
            ServiceModel.ICommunicationObject communicationObject = channel as ServiceModel.ICommunicationObject;
            if (communicationObject == null) return;
            // A faulted channel cannot be closed gracefully, since Close would throw, so it is
            // aborted instead.
            if (communicationObject.State == ServiceModel.CommunicationState.Faulted) {
                communicationObject.Abort();
                return;
            }
            // Only communication and timeout failures during Close fall back to Abort; any other
            // exception reaches the caller.
            try {
                communicationObject.Close();
            }
            catch (ServiceModel.CommunicationException) {
                communicationObject.Abort();
            }
            catch (TimeoutException) {
                communicationObject.Abort();
            }
        }
        public static XpoRunningWorkflowInstanceInfo GetRunningWorkflowInstanceInfo(IObjectSpace objectSpace, string workflowName, object objectKey) {
            // Asks for an instance that is still running; the overload below can also find one
            // that has ended.
            return GetRunningWorkflowInstanceInfo(objectSpace, workflowName, objectKey, true);
        }
        /// <summary>
        /// Оределить что процесс в выполняющемся состоянии
        /// </summary>
        /// <param name="objectSpace"></param>
        /// <param name="workflowName"></param>
        /// <param name="objectKey"></param>
        /// <param name="started">Запущен (true) или нет (false)</param>
        /// <returns></returns>
        public static XpoRunningWorkflowInstanceInfo GetRunningWorkflowInstanceInfo(IObjectSpace objectSpace, string workflowName, object objectKey, bool started) {
            XpoRunningWorkflowInstanceInfo result = null;
            // Built with the same helper the workflow module uses, so the handle string matches
            // what is stored in TargetObjectHandle.
            string _handle = RunningWorkflowInstanceInfoHelper.MakeTargetObjectHandle(objectKey);
            // Выбрать все выполняющиеся процессы для данного обьекта
            IList<XpoRunningWorkflowInstanceInfo> _list = objectSpace.GetObjects<XpoRunningWorkflowInstanceInfo>(CriteriaOperator.Parse("WorkflowName=? AND TargetObjectHandle=?", workflowName, _handle));
            if (_list != null) {
                // The first instance whose running state equals the started argument wins; with
                // started set to false this returns an instance that has ended. Null is returned
                // when none matches.
                foreach (XpoRunningWorkflowInstanceInfo _info in _list) {
                    if (_info != null && IsWorkflowInstanceStarted(_info) == started) {
                        result = _info;
                        break;
                    }
                }
            }
            return result;
        }
        #endregion

        #region Методы взаимодействия с процессами

        /// <summary>
        /// Асинхронный запуск процесса с указанным именем
        /// </summary>
        /// <param name="objectSpace"></param>
        /// <param name="workflowName"></param>
        /// <param name="targetObjectId"></param>
        public static void StartWorkflowInstanceAsynch(IObjectSpace objectSpace, string workflowName, object targetObjectId) {
            CriteriaOperator filterCriteria = CriteriaOperator.Parse("Name = ?", workflowName);
            // An unknown name creates no request and reports nothing to the caller.
            IWorkflowDefinition xmlProcess = objectSpace.FindObject<XpoWorkflowDefinition>(filterCriteria);
            if (xmlProcess != null) {
                // Запускаем
                XpoStartWorkflowRequest request = objectSpace.CreateObject<XpoStartWorkflowRequest>();
                request.TargetWorkflowUniqueId = xmlProcess.GetUniqueId();
                request.TargetObjectKey = targetObjectId;
            }
        }

        public static void StartWorkflowInstanceAsynch(IObjectSpace objectSpace, IWorkflowDefinition definition, object targetObjectId) {
            if (definition != null) {
                // Запускаем
                XpoStartWorkflowRequest request = objectSpace.CreateObject<XpoStartWorkflowRequest>();
                request.TargetWorkflowUniqueId = definition.GetUniqueId();
                request.TargetObjectKey = targetObjectId;
            }
        }


        /// <summary>
        /// Runs the definition's XAML in the calling thread through WorkflowInvoker, blocking until
        /// the activity finishes; objectSpace is not used.
        /// </summary>
        public static void StartWorkflowInstanceSynch(IObjectSpace objectSpace, IWorkflowDefinition definition, object targetObjectId) {
            if (definition != null) {
                // Запускаем
                StringReader xamlReader = new StringReader(definition.Xaml);
                Activity activity = ActivityXamlServices.Load(xamlReader);
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                // The activity must declare input arguments with exactly these two names, or
                // WorkflowInvoker rejects the inputs; WorkflowParameterDefNames is passed as null.
                parameters.Add("targetObjectId", targetObjectId);
                parameters.Add("WorkflowParameterDefNames", null);
                WorkflowInvoker.Invoke(activity, parameters);
            }
        }


        /// <summary>
        /// Null counts as not started. Any state other than the five listed final states counts as
        /// running, including a null state string.
        /// </summary>
        public static bool IsWorkflowInstanceStarted(XpoRunningWorkflowInstanceInfo info) {
            bool result = true;
            if (info == null) {
                result = false;
            }
            else {
                if (info.State == "Aborted" || info.State == "Canceled" || info.State == "Completed" || info.State == "Deleted" || info.State == "Terminated")
                    result = false;
            }
            return result;
        }
        /// <summary>
        /// Same rule as the overload above, for callers that hold only the interface.
        /// </summary>
        public static bool IsWorkflowInstanceStarted(IRunningWorkflowInstanceInfo info) {
            bool result = true;
            if (info == null) {
                result = false;
            }
            else {
                if (info.State == "Aborted" || info.State == "Canceled" || info.State == "Completed" || info.State == "Deleted" || info.State == "Terminated")
                    result = false;
            }
            return result;
        }


        public static void TerminateWorkflowInstanceAsynch(XpoRunningWorkflowInstanceInfo info) {
            // Like the two methods below, does nothing for a null info and leaves committing the
            // request to the owner of the info's object space.
            CreateOperationRequest(WorkflowControlCommand.Terminate, info);
        }


        public static void SuspendWorkflowInstanceAsynch(XpoRunningWorkflowInstanceInfo info) {
            CreateOperationRequest(WorkflowControlCommand.Suspend, info);
        }


        public static void UnsuspendWorkflowInstanceAsynch(XpoRunningWorkflowInstanceInfo info) {
            CreateOperationRequest(WorkflowControlCommand.Unsuspend, info);
        }

        /// <summary>
        /// Public and assignable, so the type of control request created can be swapped. Any type
        /// set here must implement IDCWorkflowInstanceControlCommandRequest, or the cast in
        /// CreateOperationRequest throws.
        /// </summary>
        public static Type WorkflowControlCommandRequestType = typeof(XpoWorkflowInstanceControlCommandRequest);

        private static void CreateOperationRequest(WorkflowControlCommand operation, XpoRunningWorkflowInstanceInfo info) {
            if (info != null) {
                // The request is created in the same object space that holds the instance info, so
                // the info must belong to an object space; it is saved when that space is
                // committed.
                IObjectSpace objectSpace = XPObjectSpace.FindObjectSpaceByObject(info);
                IDCWorkflowInstanceControlCommandRequest request = (IDCWorkflowInstanceControlCommandRequest)objectSpace.CreateObject(WorkflowControlCommandRequestType);
                // Together, the activity instance id and the workflow unique id name exactly one
                // running instance for the server.
                request.TargetActivityInstanceId = info.ActivityInstanceId;
                request.TargetWorkflowUniqueId = info.WorkflowUniqueId;
                request.Command = operation;
            }
        }
        #endregion

        #region Для обработки обьектов
        private static string GetObjectHashCode(Type type, object oid) {
            // Key made of type name and object id; a type Ns.Doc with Oid 42 gives "Ns.Doc.42". A
            // null oid throws here.
            return string.Format("{0}.{1}", type.FullName, oid.ToString());
        }

        private static void AddObjectToList(XPCustomObject entity, List<XPCustomObject> object_list, Dictionary<string, int> processed_objects) {
            if (entity != null) {
                // Reads the member named "Oid", so the entity's key property must have that name.
                string object_hash = GetObjectHashCode(entity.GetType(), entity.GetMemberValue("Oid"));
                // The dictionary only serves as a set of keys already seen, its values are always
                // 1; the same object added twice is listed once.
                if (!processed_objects.ContainsKey(object_hash)) {
                    processed_objects.Add(object_hash, 1);
                    object_list.Add(entity);
                }
            }

        }
        #endregion
    }
}
