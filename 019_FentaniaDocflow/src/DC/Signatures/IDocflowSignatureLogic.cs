/*
 * Domain logic for a docflow signature: it finds the signature's model node by ModelId, links
 * tasks back to the signature and reacts to status changes. A decision can write the result into a
 * boolean task property, record approval date and user, refresh waiting dependent signatures,
 * cancel the task group, or branch to the model's Yes or No step. It also exposes the signature
 * tree through the hierarchy node methods and holds the project instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Model.Core;

using Fentania.Base;
using Fentania.BC;
using Fentania.BC.Model;
using Fentania.BC.DC;
using Fentania.BC.DynamicProperties;
using Fentania.BC.DynamicProperties.DC;
using DevExpress.ExpressApp;

using Fentania.Docflow.DC;
using Fentania.BC.ToDoList;
using Fentania.BC.ToDoList.DC;
using Fentania.Docflow.DC.Tasks;
using Fentania.BC.BusinessOperations;
using Fentania.Docflow.Model;
using System.Collections;
using Fentania.Docflow;


namespace Fentania.Docflow.DC.Signatures
{
	[DomainLogic(typeof(IDocflowSignature))]
	public class IDocflowSignatureLogic : Fentania.DC.DomainLogicBase<IDocflowSignature>  
	{
		/// <summary>
		/// Filled from Project.Instance at construction and again in AfterConstruction; an
		/// exception while reading it is swallowed and leaves the field null.
		/// </summary>
		private Fentania.BC.Project _projectInstance;

		public IDocflowSignatureLogic(IDocflowSignature instance) : base(instance)
		{
			try
			{
				if(_projectInstance == null) 
				{
					_projectInstance = Project.Instance;
				}
			}catch{}
		}

		public bool Get_ShowInDocumentState()
		{
			return Instance.Model == null || Instance.Model.ShowInDocumentState;
		}
		
		/// <summary>
		/// Looks up the node at the path stored in ModelId under the docflow root for this
		/// instance; a node of another type gives null.
		/// </summary>
		public IModelDocflowSignatureTask Get_Model()
		{
			var rootNode = DocflowModelHelper.GetRootNode(Instance);
            return ModelEditorHelper.FindNodeByPath(Instance.ModelId, (ModelNode)rootNode) as IModelDocflowSignatureTask;
		}

		public void AfterConstruction()
		{
			try
			{
				if(_projectInstance == null) 
				{
					_projectInstance = Project.Instance;
				}
			}catch{}
		}
		
		/// <summary>
		/// For the four listed task kinds, the task's Signature is pointed back at this signature;
		/// other task types are left as they are.
		/// </summary>
		public void AfterChange_SignatureTask()
        {
			if(Instance.SignatureTask is IDocflowApprovalSignatureTask)
			{
				Instance.SignatureTask.Signature = Instance;
			}
            if (Instance.SignatureTask is IDocflowConditionalSignatureTask)
            {
                Instance.SignatureTask.Signature = Instance;
            }
            if (Instance.SignatureTask is IDocflowAutomaticSignatureTask)
            {
                Instance.SignatureTask.Signature = Instance;
            }
            if (Instance.SignatureTask is IDocflowDependentSignatureTask)
            {
                Instance.SignatureTask.Signature = Instance;
            }
        }

        public Fentania.BC.Project ProjectInstance
        {
            get
            {
                return _projectInstance;
            }

            set
            {
                _projectInstance = value;
            }
        }

        /// <summary>
        /// Each status change first marks the task group as needing a next step; the Yes and No
        /// step branches below clear that flag when they generate their own task.
        /// </summary>
        public void AfterChange_SignatureStatus()
		{
			var model = Instance.Model;
			
			if(model == null) 
			{
				return;
			}
			
			var resultProperty = model.ResultingProperty;
			
			var task = Instance.SignatureTask;
			if(task != null)
				task.TasksGroup.NeedNextStep = true;

			// Status zero counts as undecided. The first decision writes true for Yes and false
			// otherwise into an unset boolean result. Later decisions combine with it: with the
			// AND option only No changes it, to false, otherwise only Yes changes it, to true.
			// Example: Yes then No gives false with AND and true without.
			if((int)Instance.SignatureStatus != 0 && resultProperty != null && task != null)
			{
				var properties = task.AllProperties;
				var property = properties.FirstOrDefault(x => x.Name == Instance.Model.ResultingProperty.Id);

				if(property != null)
				{
						if(property.ValueBoolean == null)
						{
							property.Value = ((Instance.SignatureStatus == SignatureStatus.Yes) ? true : ((int)Instance.SignatureStatus ==0) ? new Nullable<Boolean>() : ((Nullable<Boolean>)false));
						}
						else
						{
							if(Instance.Model.UseAndOperatorForPropertyValue)
							{
								if(Instance.SignatureStatus == SignatureStatus.No)
									property.Value = false;                
							}
							else
							{
								if(Instance.SignatureStatus == SignatureStatus.Yes)
									property.Value = true;
							}
						}
				}
			}
			if((int)Instance.SignatureStatus != 0 )
			{
				Instance.ApprovalDate = DateTime.Now;
				Instance.ApprovalUser = SecuritySystem.CurrentUserName;
				// After a decision, each dependent signature whose task is still Assigned and
				// whose status is NotViewed is passed to TaskHelper.SetDependentSignatures again.
				var taskForUpdating = ObjectSpace.GetObjects<IDocflowDependentSignature>().Where(x =>     x.SignatureTask != null  && x.SignatureTask.State == WorkflowTaskStates.Assigned && x.SignatureStatus == SignatureStatus.NotViewed).ToList();
				foreach (var task1 in taskForUpdating)
				{
					TaskHelper.SetDependentSignatures(task1);
				}
			}

			// CancelIfNo and CancelIfYes cancel the whole task group on the matching decision;
			// these and the branching below need a task.
			if (Instance.Model.CancelIfNo && Instance.SignatureStatus == SignatureStatus.No && Instance.SignatureTask != null)
			{
					Instance.SignatureTask.TasksGroup.State = WorkflowTaskStates.Cancelled;
			}

			if (Instance.Model.CancelIfYes && Instance.SignatureStatus == SignatureStatus.Yes && Instance.SignatureTask != null)
			{
					Instance.SignatureTask.TasksGroup.State = WorkflowTaskStates.Cancelled;
			}

			// A Yes or No step in the model generates that step's task in the same group and
			// clears NeedNextStep.
			if (Instance.Model.NoStep != null && Instance.SignatureStatus == SignatureStatus.No && Instance.SignatureTask != null)
			{
				if (Instance.SignatureTask != null)
					Instance.SignatureTask.TasksGroup.NeedNextStep = false;
				TaskHelper.GenerateNewTask(Instance.SignatureTask.TasksGroup, Instance.Model.NoStep);
			}   
			
			if (Instance.Model.YesStep != null && Instance.SignatureStatus == SignatureStatus.Yes && Instance.SignatureTask != null)
			{
				if (Instance.SignatureTask != null)
					Instance.SignatureTask.TasksGroup.NeedNextStep = false;
				TaskHelper.GenerateNewTask(Instance.SignatureTask.TasksGroup, Instance.Model.YesStep);
			}
		}

		public string GetHierarchyNodeName(string hierarchyName = null)
		{
			return Instance.Name;
		}

		/// <summary>
		/// With a parent, it hands off to the instance's GetHierarchyNodeName; a root signature
		/// returns its Name.
		/// </summary>
		public string GetHierarchyNodeFullName(string hierarchyName = null)
		{
			if(Instance.ParentSignature != null)
			{
				return Instance.GetHierarchyNodeName(null);
			}
			else
			{
				return Instance.Name;
			}
		}

		public IHierarchyNode GetHierarchyParent(string hierarchyName = null)
		{
			return Instance.ParentSignature;
		}

		/// <summary>
		/// Copies the children into a new list, so callers get an IList snapshot.
		/// </summary>
		public IList GetHierarchyChildren(string hierarchyName = null)
		{
			return Instance.ChildrenSignatures.ToList();
		}
    }
}
