/*
 * Provides the base for business operations that take their metadata from an application model
 * node found by id, plus static helpers that read operation metadata from type attributes and
 * model nodes. Execute and Rollback each raise a cancelable before-event, run a core step, then
 * raise an after-event or, when canceled, RunCanceled. Any exception from this sequence goes to
 * HandleException and is rethrown wrapped unless a handler marks it handled. By default the core
 * steps create the model's default operation service and pass the operation to it. The managed
 * subclass runs Execute or Rollback as the code of a new local managed operation, which it starts
 * and returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using System.Reflection;
using DevExpress.ExpressApp.Utils;
using Fentania.BC.BusinessOperations;
using System.Linq;
using DevExpress.ExpressApp.DC;
using Fentania.BC.BusinessOperations.Model;
using Fentania.BC.BusinessOperations.Properties;

namespace Fentania.BC.BusinessOperations {

    public abstract class BusinessOperationBase : IBusinessOperation {

        #region Class Fields

            /// <summary>
            /// Filled lazily by Model from the type's id, or set directly by CreateInstance with
            /// the node it was built from.
            /// </summary>
            IModelBusinessOperation _modelNode;
        #endregion

        #region Class Events
            /// <summary>
            /// Executing and RollingBack take CancelEventArgs so subscribers can veto a run,
            /// RunCanceled reports such a veto, and HandleException lets subscribers absorb a
            /// failure.
            /// </summary>
            public event EventHandler<CancelEventArgs> Executing;
            public event EventHandler Executed;
            public event EventHandler<CancelEventArgs> RollingBack;
            public event EventHandler RolledBack;
            public event EventHandler<RunCanceledEventArgs> RunCanceled;
            public event EventHandler<HandleExceptionEventArgs> HandleException;
        #endregion

        #region Class Methods

            #region Protected
            #region Virtual

                #region Execution

                /// <summary>
                /// A handler that sets args.Cancel stops Execute before ExecuteCore runs.
                /// </summary>
                protected virtual void OnExecuting(CancelEventArgs args) {
                    if(Executing != null) {
                        Executing(this, args);
                    }
                }
                protected virtual void OnExecuted() {
                    if(Executed != null) {
                        Executed(this, EventArgs.Empty);
                    }
                }
                #endregion

                #region Rollback

                /// <summary>
                /// A handler that sets args.Cancel stops Rollback before RollbackCore runs.
                /// </summary>
                protected virtual void OnRollingBack(CancelEventArgs args) {
                    if(RollingBack != null) {
                        RollingBack(this, args);
                    }
                }
                protected virtual void OnRolledBack() {
                    if(RolledBack != null) {
                        RolledBack(this, EventArgs.Empty);
                    }
                }
                #endregion

                /// <summary>
                /// The args are built only when there is a subscriber; method tells whether Execute
                /// or Rollback was vetoed.
                /// </summary>
                protected virtual void OnRunCanceled(BusinessOperationMethod method) {
                    if(RunCanceled != null) {
                        var args = new RunCanceledEventArgs(method);
                        RunCanceled(this, args);
                    }
                }
                /// <summary>
                /// The args are created even with no subscriber, because Handled is read afterwards
                /// to decide whether to rethrow.
                /// </summary>
                protected virtual void OnHandleException(Exception e) {
                    var args = new HandleExceptionEventArgs(e);
                    if(HandleException != null)
                        HandleException(this, args);
                    // Unless Handled is true after the handlers run, the original exception is
                    // rethrown wrapped in a BusinessOperationException that also carries this
                    // operation.
                    if(!args.Handled)
                        throw new BusinessOperationException(this, e);
                }
            #endregion

                /// <summary>
                /// Throws NotImplementedException naming the operation's caption when the model has
                /// no DefaultImplementation; otherwise asks OperationServiceBase.CreateInstance for
                /// a service on each call, with no caching here.
                /// </summary>
                protected IOperationService GetDefaultOperationServiceInstance() {
                    if(Model.DefaultImplementation == null)
                        throw new NotImplementedException(string.Format(Resources.BusinessOperationHasNoDefaultImplementation, Name));
                    return OperationServiceBase.CreateInstance(Model.DefaultImplementation);
                }

                /// <summary>
                /// Concrete operation types still need a public parameterless constructor, since
                /// CreateInstance builds them with Activator.CreateInstance.
                /// </summary>
                protected BusinessOperationBase() {
                }
            #endregion
        #endregion

        #region Class Properties
            [Browsable(false)]
            public IModelBusinessOperation Model {
                 // When CreateInstance has not set it, looks up the node whose Id equals the
                 // type's id; if no node matches, the field stays null and the lookup repeats on
                 // the next read.
                 get {
                    return _modelNode ?? (_modelNode = GetModelNode(GetId(GetType())));
                }
                 protected set { _modelNode = value; }
            }
            [Browsable(false)]
            public string Id {
                 get { return Model.Id; }
            }
            [Browsable(false)]
            public string Name {
                 // The model caption, which also appears in error messages and becomes the managed
                 // process name.
                 get { return Model.Caption; }
            }

            #region Execution
            /// <summary>
            /// Example: a handler that sets Cancel on Executing means ExecuteCore and Executed are
            /// skipped and RunCanceled is raised with BusinessOperationMethod.Execute.
            /// </summary>
            public virtual void Execute() {
                try {
                    var args = new CancelEventArgs();
                    OnExecuting(args);
                    if(!args.Cancel) {
                        ExecuteCore();
                        OnExecuted();
                    } else {
                        OnRunCanceled(BusinessOperationMethod.Execute);
                    }
                }
                catch(Exception ex) {
                    // Failures from event handlers and from ExecuteCore both end up here,
                    // including the NotImplementedException for a missing default implementation.
                    OnHandleException(ex);
                }

            }
            /// <summary>
            /// Overriding this replaces the call to the model's default service.
            /// </summary>
            protected virtual void ExecuteCore() {
                GetDefaultOperationServiceInstance().Execute(this);
            }
            #endregion

            #region Rollback
            /// <summary>
            /// Does nothing and raises no events when the operation is not reversible; if there is
            /// no default implementation, IsReversible throws and that exception goes through
            /// OnHandleException.
            /// </summary>
            public virtual void Rollback() {
                try {
                    if(IsReversible) {
                        var args = new CancelEventArgs();
                        OnRollingBack(args);
                        if(!args.Cancel) {
                            RollbackCore();
                            OnRolledBack();
                        } else {
                            OnRunCanceled(BusinessOperationMethod.Rollback);
                        }
                    }
                }
                catch(Exception ex) {
                    OnHandleException(ex);
                }
            }
            /// <summary>
            /// The cast relies on Rollback having checked IsReversible first, which confirms that
            /// the default implementation's type implements IOperationServiceReversible.
            /// </summary>
            protected virtual void RollbackCore() {
                ((IOperationServiceReversible)GetDefaultOperationServiceInstance()).Rollback(this);
            }
            #endregion

            [Browsable(false)]
            public bool IsReversible {
                // Unlike CheckIsReversible, which returns false when there is no default
                // implementation, this property throws NotImplementedException in that case.
                get {
                    if(Model.DefaultImplementation == null)
                        throw new NotImplementedException(string.Format(Resources.BusinessOperationHasNoDefaultImplementation, Name));
                    return CheckIsReversible(Model);
                }
            }
        #endregion

        #region Class Methods

            #region Public

                /// <summary>
                /// Looks up a public property by name on the runtime type; index is used for
                /// indexed properties and left null for plain ones.
                /// </summary>
                public object GetPropertyValue(string name, object[] index = null) {
                    var propInfo = GetType().GetProperty(name);
                    return propInfo.GetValue(this, index);
                }
                public void SetPropertyValue(string name, object value, object[] index = null) {
                    var propInfo = GetType().GetProperty(name);
                    propInfo.SetValue(this, value, index);
                }
            #endregion

            #region Static

                /// <summary>
                /// Returns null instead of throwing when no model node has this id.
                /// </summary>
                public static BusinessOperationBase CreateInstance(string businessOperationId) {
                    Guard.ArgumentNotNullOrEmpty(businessOperationId, "businessOperationId");
                    var modelNode = GetModelNode(businessOperationId);
                    return modelNode != null ? CreateInstance(modelNode) : null;
                }
                /// <summary>
                /// The node is assigned to Model explicitly, so the instance uses this node instead
                /// of one looked up from its type's id.
                /// </summary>
                public static BusinessOperationBase CreateInstance(IModelBusinessOperation businessOperationModelNode) {
                    Guard.ArgumentNotNull(businessOperationModelNode, "businessOperationModelNode");
                    // The node's Type must derive from BusinessOperationBase, or the cast throws
                    // InvalidCastException.
                    var instance = (BusinessOperationBase)Activator.CreateInstance(businessOperationModelNode.Type);
                    instance.Model = businessOperationModelNode;
                    return instance;
                }

                /// <summary>
                /// Example: a type My.Ops.Archive with no id attribute gets the id
                /// "My.Ops.Archive".
                /// </summary>
                public static string GetId(Type businessOperationType) {
                    Guard.ArgumentNotNull(businessOperationType, "businessOperationType");
                    return BusinessOperationTypeReflector.GetIdAttributeValue(businessOperationType) ?? businessOperationType.FullName;
                }
                public static ContextViewType GetContextViewType(Type businessOperationType) {
                    Guard.ArgumentNotNull(businessOperationType, "businessOperationType");
                    return BusinessOperationTypeReflector.GetContextViewTypeAttributeValue(businessOperationType);
                }
                public static string GetPropertyDescription(PropertyInfo propertyInfo) {
                    Guard.ArgumentNotNull(propertyInfo, "propertyInfo");
                    return BusinessOperationTypeReflector.GetDescriptionAttributeValue(propertyInfo);
                }
                public static string GetDescription(Type businessOperationType) {
                    Guard.ArgumentNotNull(businessOperationType, "businessOperationType");
                    return BusinessOperationTypeReflector.GetDescriptionAttributeValue(businessOperationType);
                }
                public static string[] GetCategories(Type businessOperationType) {
                    Guard.ArgumentNotNull(businessOperationType, "businessOperationType");
                    return BusinessOperationTypeReflector.GetCategoryAttributeValues(businessOperationType);
                }
                public static bool IsDefaultCategory(string categoryName) {
                    return BusinessOperationTypeReflector.IsDefaultCategory(categoryName);
                }
                public static string GetDefaultCategory() {
                    return BusinessOperationTypeReflector.GetDefalultCategoryAttributeValue();
                }

                public static PropertyInfo GetContextProperty(IList<PropertyInfo> propertyInfoList) {
                    Guard.ArgumentNotNull(propertyInfoList, "propertyInfoList");
                    return BusinessOperationTypeReflector.GetContextProperty(propertyInfoList);
                }

                public static string GetName(Type businessOperationType) {
                    Guard.ArgumentNotNull(businessOperationType, "businessOperationType");
                    return BusinessOperationTypeReflector.GetDisplayNameAttributeValue(businessOperationType);
                }
                public static string GetPropertyName(PropertyInfo propertyInfo) {
                    Guard.ArgumentNotNull(propertyInfo, "propertyInfo");
                    return BusinessOperationTypeReflector.GetDisplayNameAttributeValue(propertyInfo);
                }

                public static Type GetDefaultOperationServiceType(Type businessOperationType) {
                    Guard.ArgumentNotNull(businessOperationType, "businessOperationType");
                    return BusinessOperationTypeReflector.GetDefaultOperationServiceTypeAttributeValue(businessOperationType);
                }

                /// <summary>
                /// Reads BusinessOperationManager.Instance, which the module's Setup assigns, and
                /// returns the first node whose Id matches exactly, or null when none does.
                /// </summary>
                public static IModelBusinessOperation GetModelNode(string businessOperationId) {
                    Guard.ArgumentNotNullOrEmpty(businessOperationId, "businessOperationId");
                    return BusinessOperationManager.Instance.Model.FirstOrDefault(bo => bo.Id == businessOperationId);
                }

                /// <summary>
                /// Includes inherited public instance properties and keeps only those that the
                /// reflector's browsable test accepts.
                /// </summary>
                public static IList<PropertyInfo> GetBrowsableProperties(Type businessOperationType) {
                    Guard.ArgumentNotNull(businessOperationType, "businessOperationType");
                    var result = businessOperationType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                        .Where(BusinessOperationTypeReflector.IsPropertyBrowsable)
                        .ToList();
                    return result;
                }

                /// <summary>
                /// Example: true when the default implementation's type implements
                /// IOperationServiceReversible, false when it does not or when there is no default
                /// implementation.
                /// </summary>
                public static bool CheckIsReversible(IModelBusinessOperation businessOperationModelNode) {
                    Guard.ArgumentNotNull(businessOperationModelNode, "businessOperationModelNode");
                    if(businessOperationModelNode.DefaultImplementation == null)
                        return false;
                    return typeof(IOperationServiceReversible).IsAssignableFrom(businessOperationModelNode.DefaultImplementation.Type);
                }

                public static ExecutionWays GetExecutionWay(Type businessOperationType) {
                    Guard.ArgumentNotNull(businessOperationType, "businessOperationType");
                    return BusinessOperationTypeReflector.GetExecutionWayAttributeValue(businessOperationType);
                }
                public static string GetImageName(Type businessOperationType) {
                    Guard.ArgumentNotNull(businessOperationType, "businessOperationType");
                    return BusinessOperationTypeReflector.GetImageNameAttributeValue(businessOperationType);
                }
                public static bool IsPosiblePersitParameters(IModelBusinessOperation businessOperationModelNode) {
                    return FindSinglePersistentParameter(businessOperationModelNode) != null;
                }

                /// <summary>
                /// Example: a context operation with parameters {Context, Order} returns Order when
                /// Order's type is persistent; a context operation with three parameters, or a
                /// plain operation with two, returns null.
                /// </summary>
                public static IModelBusinessOperationParameter FindSinglePersistentParameter(IModelBusinessOperation businessOperationModelNode) {
                    IModelBusinessOperationParameter parameter;
                    var contextBo = businessOperationModelNode as IModelBusinessOperationContext;
                    if(contextBo != null) {
                        if(contextBo.Parameters.Count != 2)
                            return null;
                        // Takes the entry that is not the context property; the result is null
                        // when both entries are the context property.
                        parameter = contextBo.Parameters.FirstOrDefault(p => p != contextBo.ContextProperty);
                        if(parameter == null)
                            return null;
                    } else {
                        if(businessOperationModelNode.Parameters.Count != 1)
                            return null;
                        parameter = businessOperationModelNode.Parameters[0];
                    }
                    // Persistence comes from XAF types info, so a type that is not registered
                    // there counts as not persistent.
                    if(!IsPersistentType(parameter.Type))
                        return null;
                    return parameter;
                }

                /// <summary>
                /// False for an unknown id; the guard in GetModelNode throws for a null or empty
                /// id.
                /// </summary>
                public static bool IsBusinessOperationContext(string businessOperationId) {
                    return GetModelNode(businessOperationId) is IModelBusinessOperationContext;
                }

                /// <summary>
                /// Throws InvalidOperationException when the id is unknown or names a non-context
                /// operation; otherwise asks the manager's collection creator factory whether the
                /// context property's type is a supported generic collection.
                /// </summary>
                public static bool IsContextPropertyList(string contextBusinessOperationId) {
                    var modelNode = GetModelNode(contextBusinessOperationId) as IModelBusinessOperationContext;
                    if(modelNode == null) {
                        throw new InvalidOperationException(
                            string.Format(Resources.NotContextBusinessOperation, contextBusinessOperationId));
                    }
                    return BusinessOperationManager.Instance.CollectionCreatorFactory.IsSupportedGenericCollection(modelNode.ContextProperty.Type);
                }

                static bool IsPersistentType(Type parameterType) {
                    var typeInfo = XafTypesInfo.Instance.FindTypeInfo(parameterType);
                    return typeInfo != null && typeInfo.IsPersistent;
                }
            #endregion
        #endregion
    }

    public abstract class BusinessOperationManagedBase : BusinessOperationBase, IBusinessOperationManaged {
        /// <summary>
        /// Holds a stub until ExecuteManaged or RollbackManaged replaces it with a real managed
        /// operation.
        /// </summary>
        Fentania.ManagedOperations.IManagedOperation _process;
        public Fentania.ManagedOperations.IManagedOperation Process {
            get {
                return _process ?? (_process = CreateManagedOperationStub());
            }
            set { _process = value; }
        }

        /// <summary>
        /// Each call builds and starts a new process and replaces Process, so an earlier process is
        /// no longer reachable through it; the process code runs the normal Execute with its events
        /// and exception handling.
        /// </summary>
        public Fentania.ManagedOperations.IManagedOperation ExecuteManaged() {
            Process = CreateManagedOperation();
            // The pc argument passed to the process code is ignored.
            Process.ProcessCode = (pc) => {
                Execute();
            };
            Process.Start();
            return Process;
        }
        /// <summary>
        /// Works like ExecuteManaged, but the process code runs Rollback, which does nothing for a
        /// non-reversible operation.
        /// </summary>
        public Fentania.ManagedOperations.IManagedOperation RollbackManaged() {
            Process = CreateManagedOperation();
            Process.ProcessCode = (pc) => {
                Rollback();
            };
            Process.Start();
            return Process;
        }

        /// <summary>
        /// Uses the operation caption as the process name and a local zone; overriding this changes
        /// how both managed runs build their process.
        /// </summary>
        protected virtual Fentania.ManagedOperations.IManagedOperation CreateManagedOperation() {
            return new Fentania.ManagedOperations.ManagedOperation(BusinessOperationManager.Instance.Application) {
                Name = Name,
                ZoneType = Fentania.ManagedOperations.ManagedOperationZoneTypes.Local
            };
        }
        /// <summary>
        /// Lets Process be read before any managed run without returning null.
        /// </summary>
        protected virtual Fentania.ManagedOperations.IManagedOperation CreateManagedOperationStub() {
            return new ManagedOperationStub();
        }
    }
}
