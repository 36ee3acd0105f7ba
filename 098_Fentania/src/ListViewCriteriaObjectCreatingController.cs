/*
 * Fills a newly created object from the filters of the list view it is created from, so the new
 * record already matches that list. Each controller tracks a root controller: a list view is its
 * own root, and a detail view opened from another frame takes over that frame's root. This lets
 * nested detail views still reach the original list. When NewObjectViewController raises
 * ObjectCreating, the root list's model criterion and collection source criteria are combined. The
 * result is reduced to equality and inclusive-comparison terms, mapped to members of the new
 * object and written into them.
 */
namespace Fentania
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Collections.Generic;

	using DevExpress.ExpressApp;
	using DevExpress.ExpressApp.Actions;
	using DevExpress.ExpressApp.SystemModule;
	using DevExpress.Data.Filtering;
	using DevExpress.ExpressApp.DC;
	using DevExpress.Persistent.Base;
	using DevExpress.ExpressApp.Model;
    using Fentania.Model;

	public class ListViewCriteriaObjectCreatingController : ViewController, IModelExtender {
		private IContainer components;
		/// <summary>
		/// Stays null until the frame shows a view; GetGroupCriteriaOperator and GetModelColumns
		/// follow it to the list view whose criteria and columns are used.
		/// </summary>
		private ListViewCriteriaObjectCreatingController rootController = null;
		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
			this.Activated += new EventHandler(NewController_Activated);
			this.Deactivated += new EventHandler(NewController_Deactivated);
		}
		public ListViewCriteriaObjectCreatingController() {
			InitializeComponent();
			this.RegisterActions(components);
			// The frame is not known at construction, so the ViewChanging subscription waits until
			// FrameAssigned.
			this.FrameAssigned += new EventHandler(FilterAddController_FrameAssigned);
		}
		void FilterAddController_FrameAssigned(object sender, EventArgs e) {
			this.Frame.ViewChanging += new EventHandler<ViewChangingEventArgs>(Frame_ViewChanging);
		}
		void Frame_ViewChanging(object sender, ViewChangingEventArgs e) {
			if(e.View is DetailView) {
				// A detail view with no source frame or source view keeps the previous root, which
				// may still be null.
				if((e.SourceFrame != null) && (e.SourceFrame.View != null)) {
					if(e.SourceFrame.View is ListView) {
						rootController = e.SourceFrame.GetController<ListViewCriteriaObjectCreatingController>();
					}
					else {
						// A source frame that shows a detail view passes on its own root; its
						// controller lookup is dereferenced directly, so that frame must also
						// carry this controller.
						rootController = e.SourceFrame.GetController<ListViewCriteriaObjectCreatingController>().rootController;
					}
				}
			}
			else if(e.View is ListView) {
				rootController = this;
			}
		}
		void NewController_Activated(object sender, EventArgs e) {
			// Creation through this frame is intercepted only between activation and deactivation.
			this.Frame.GetController<NewObjectViewController>().ObjectCreating += new EventHandler<ObjectCreatingEventArgs>(NewObjectViewController_ObjectCreating);
		}
		void NewController_Deactivated(object sender, EventArgs e) {
			this.Frame.GetController<NewObjectViewController>().ObjectCreating -= new EventHandler<ObjectCreatingEventArgs>(NewObjectViewController_ObjectCreating);
		}
		public virtual GroupOperator GetGroupCriteriaOperator() {
			if(rootController == null) {
				return null;
			}
			if(rootController == this) {
				// Combines the parsed model Criteria string with every named collection source
				// criterion into one group; with neither present, an empty group is still
				// returned.
				if(this.View is ListView) {
					ListView thisList = (ListView)this.View;
					GroupOperator thisGroupCriteria = new GroupOperator();
					if (!string.IsNullOrEmpty(thisList.Model.Criteria)) {
						thisGroupCriteria.Operands.Add(CriteriaOperator.Parse(thisList.Model.Criteria));
					}
					if(thisList.CollectionSource.Criteria != null) {
						foreach(CriteriaOperator thisCriteria in thisList.CollectionSource.Criteria.Values) {
							thisGroupCriteria.Operands.Add(thisCriteria);
						}
					}
					return thisGroupCriteria;
				}
				return null;
			}
			// A detail view forwards the request to its root, and the recursion ends at the
			// controller that is its own root.
			return rootController.GetGroupCriteriaOperator();
		}
		GroupOperator EndListCriteriaOperator(GroupOperator thisGroupCriteria) {
			// Keeps only Equal, GreaterOrEqual and LessOrEqual comparisons, each of which admits
			// its right-hand value. Nested groups are flattened recursively and their And or Or
			// type is ignored, so [Status] = 1 And ([Price] > 5 Or [Qty] <= 3) yields [Status] = 1
			// and [Qty] <= 3.
			BinaryOperatorType[] thisEndListTypes = { BinaryOperatorType.Equal, BinaryOperatorType.GreaterOrEqual, BinaryOperatorType.LessOrEqual };
			GroupOperator thisResult = new GroupOperator();
			foreach(CriteriaOperator operand in thisGroupCriteria.Operands) {
				if((operand is BinaryOperator) && (Array.IndexOf(thisEndListTypes, ((BinaryOperator)operand).OperatorType) != -1)) {
					thisResult.Operands.Add(operand);
				}
				else if(operand is GroupOperator) {
					foreach(CriteriaOperator newOperand in EndListCriteriaOperator((GroupOperator)operand).Operands) {
						thisResult.Operands.Add(newOperand);
					}
				}
			}
			return thisResult;
		}
		Dictionary<IMemberInfo, System.Object> ConvertGroupOperatorToDictionary(GroupOperator thisGroupCriteria, Object newObject) {
			Dictionary<IMemberInfo, System.Object> thisDictionary = new Dictionary<IMemberInfo, System.Object>();
			GroupOperator resultCriteria = EndListCriteriaOperator(thisGroupCriteria);
			ITypeInfo objectType = XafTypesInfo.Instance.FindTypeInfo(newObject.GetType());
			// Typing the loop variable as BinaryOperator holds because EndListCriteriaOperator
			// returns only binary operators.
			foreach(BinaryOperator thisCriteria in resultCriteria.Operands) {
				if(thisCriteria.LeftOperand is OperandProperty) {
					String propertyPath = ((OperandProperty)thisCriteria.LeftOperand).PropertyName;
					if(thisCriteria.RightOperand is OperandValue) {
						Object thisValue = ((OperandValue)thisCriteria.RightOperand).Value;
						IMemberInfo thisMember = objectType.FindMember(propertyPath);
						// Only property-to-constant terms with a non-null value are used, and the
						// first term for a member wins, so [A] = 1 And [A] >= 0 sets A to 1.
						if((thisMember != null) && (thisValue != null) && (!thisDictionary.ContainsKey(thisMember))) {
							thisDictionary.Add(thisMember, thisValue);
						}
					}
				}
			}
			return thisDictionary;
		}
		void UpdateObjectByCriteria(Dictionary<IMemberInfo, System.Object> thisDictionary, Object newObject, IObjectSpace objectSpace) {
			foreach(KeyValuePair<IMemberInfo, System.Object> thisValue in thisDictionary) {
				IMemberInfo thisMember = thisValue.Key;
				Object currentObject = thisValue.Value;
				// Members marked NonCloneable or read-only are never written.
				if((thisMember.FindAttribute<NonCloneableAttribute>(true) == null) && (!thisMember.IsReadOnly)) {
					// For a dotted path, the value of the last segment locates the object that
					// owns it. Each earlier segment then locates its own owner in turn, until the
					// object for the first member is reached and assigned.
					if(thisMember is MemberPathInfo) {
						IList<IMemberInfo> path = ((MemberPathInfo)thisMember).GetPath();
						if(PropertySetValue(path[0].Name, newObject.GetType())) {
							if(path.Count >= 2) {
								// Proceeds only when the last member's declared type is exactly
								// the value's type; for Customer.City = 'Paris', City must be
								// declared as string.
								if(XafTypesInfo.Instance.FindTypeInfo(path[path.Count - 2].MemberType).FindMember(thisMember.LastMember.Name).MemberType == XafTypesInfo.Instance.FindTypeInfo(currentObject.GetType()).Type) {
									Object currentLastObject = objectSpace.FindObject(path[path.Count - 2].MemberType, new BinaryOperator(thisMember.LastMember.Name, currentObject));
									if(currentLastObject != null) {
										// For A.B.C the loop runs once and finds the A-typed owner
										// whose B is the object found for C; for a two-segment
										// path it does not run.
										for(int i = path.Count - 2; i > 0; i--) {
											currentLastObject = objectSpace.FindObject(path[i].Owner.Type, new BinaryOperator(path[i].Name, currentLastObject));
										}
										thisMember = XafTypesInfo.Instance.FindTypeInfo(newObject.GetType()).FindMember(path[0].Name);
										if((thisMember != null) && (currentLastObject != null) && (thisMember.MemberType == XafTypesInfo.Instance.FindTypeInfo(currentLastObject.GetType()).Type)) {
											// GetObject brings the found object into the new
											// object's object space before it is assigned.
											thisMember.SetValue(newObject, objectSpace.GetObject(currentLastObject));
										}
									}
								}
							}
						}
					}
					else {
						ITypeInfo objectTypeFromDictionary = XafTypesInfo.Instance.FindTypeInfo(currentObject.GetType());
						// A plain member is assigned when it passes the column or member check and
						// the value's type matches its underlying type info, its exact type or the
						// value's direct base type. Domain components pass through GetObject
						// first, and other values are set as they are.
						if(PropertySetValue(thisMember.Name, newObject.GetType()) && (objectTypeFromDictionary != null)) {
							if(objectTypeFromDictionary.IsDomainComponent) {
								if(thisMember.MemberTypeInfo.UnderlyingTypeInfo == objectTypeFromDictionary ||
									thisMember.MemberType == objectTypeFromDictionary.Type || thisMember.MemberType == objectTypeFromDictionary.Type.BaseType) {
									thisMember.SetValue(newObject, objectSpace.GetObject(currentObject));
								}
							}
							else {
								if(thisMember.MemberTypeInfo.UnderlyingTypeInfo == objectTypeFromDictionary ||
									thisMember.MemberType == objectTypeFromDictionary.Type || thisMember.MemberType == objectTypeFromDictionary.Type.BaseType) {
									thisMember.SetValue(newObject, currentObject);
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Returns true when the root list's column for the property opts in through
		/// UseByListViewCriteriaObjectCreating, or when the object type simply has a member with
		/// that name; either condition is enough.
		/// </summary>
		bool PropertySetValue(string propertyName, Type objectType) {
			IModelColumns thisModelColumns = GetModelColumns();
			if (((IModelColumnListViewCriteriaObjectCreating)thisModelColumns[propertyName] != null) && 
				((IModelColumnListViewCriteriaObjectCreating)thisModelColumns[propertyName]).UseByListViewCriteriaObjectCreating) {
				return true;
			}
			if(XafTypesInfo.Instance.FindTypeInfo(objectType).FindMember(propertyName) != null) {
				return true;
			}
			return false;
		}
		protected IModelColumns GetModelColumns() {
			if(this.View is ListView) {
				return ((ListView)this.View).Model.Columns;
			}
			// From a detail view, the columns are taken from the root's list view.
			return rootController.GetModelColumns();
		}
		void NewObjectViewController_ObjectCreating(object sender, ObjectCreatingEventArgs e) {
			Object newObject;
			// When no earlier handler supplied an object, one is created in the event's object
			// space; the filled object is always written back to e.NewObject.
			if(e.NewObject == null) {
				newObject = e.ObjectSpace.CreateObject(e.ObjectType.UnderlyingSystemType);
			}
			else {
				newObject = e.NewObject;
			}
			GroupOperator criteria = GetGroupCriteriaOperator();
			if(!ReferenceEquals(criteria, null)) {
				UpdateObjectByCriteria(ConvertGroupOperatorToDictionary(criteria, newObject), newObject, e.ObjectSpace);
			}
			e.NewObject = newObject;
		}
		#region IModelExtender Members

		void IModelExtender.ExtendModelInterfaces(ModelInterfaceExtenders extenders) {
			extenders.Add<IModelMember, IModelMemberListViewCriteriaObjectCreating>();
            extenders.Add<IModelColumn, IModelColumnListViewCriteriaObjectCreating>();
		}

		#endregion
	}
}
