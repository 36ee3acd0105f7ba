/*
 * Department classifier arranged as a tree through a Parent/Children self-association and exposed
 * to tree views through ITreeNode. The Parent setter walks the chosen ancestor chain and throws a
 * ValidationException when the chain reaches this department. Changing Parent removes the
 * department from the old parent's Children. Delete validation fails while any user references the
 * department.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Base.General;
using Fentania.Base;
using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;

namespace Fentania.Northwind.Classifiers
{
    [DevExpress.Xpo.Custom("GroupName", "Classifiers")]
    [DevExpress.Persistent.Base.DefaultClassOptions]
    [RuleIsReferenced("Department.Delete",
    DefaultContexts.Delete, typeof(Fentania.Northwind.Security.InheritedUser), "Department",
    InvertResult = true,
    MessageTemplateMustBeReferenced = "Есть ссылки из сотрудников.")] 
    public class Department : Fentania.BC.Xpo.ClassifierItemBase, ITreeNode
    {
        /// <summary>
        /// Built from the Children member's metadata through CreateCollection. It is the other end
        /// of the Parent association.
        /// </summary>
        [Association]
        [ChildrenProperty]
        public XPCollection<Department> Children
        {
            get
            {
                var members = ClassInfo.GetMember("Children");
                return this.CreateCollection<Department>(members);
            }
        }

        Department _parent;

        [Association]
        [ParentProperty]
        public Department Parent
        {
            get
            {
                CheckCorrectValue(this._parent);
                return GetPropertyValue<Department>("Parent");
            }
            set
            {
                CheckCorrectValue(value);
                SetPropertyValue<Department>("Parent", value);
            }
        }

        /// <summary>
        /// Walks from the candidate up its ancestor chain and throws through RaiseException once it
        /// meets this department. It stops at a null parent or at a node that is its own parent.
        /// Example: with B.Parent = D, setting D.Parent = B visits B and then D, and the visit to D
        /// throws.
        /// </summary>
        void CheckCorrectValue(Department v)
        {
            if (v == null)
            {
                return;
            }
            Department lo = v;
            RaiseException(lo);
            while (lo != null && lo != lo.Parent)
            {
                RaiseException(lo);
                lo = lo.Parent;
            }
        }
         
        /// <summary>
        /// Returns at once for any other department. For this one, it runs the Save rule set only
        /// to attach a RuleSetValidationResult to the exception, which is thrown whatever that
        /// result holds.
        /// </summary>
        void RaiseException(Department p)
        {
            if (p != this)
            {
                return;
            }
            IObjectSpace objectSpace = XPObjectSpace.FindObjectSpaceByObject(p);
            RuleSetValidationResult result = Validator.RuleSet.ValidateTarget(objectSpace, p, ContextIdentifier.Save);
            throw new ValidationException(
                String.Format("Нельзя выбрать самого себя в вышестоящие"),
                result);
        }
        /// <summary>
        /// Runs before base processing so that the old parent's Children no longer lists this
        /// department. A first assignment from null has nothing to remove.
        /// </summary>
        protected override void OnChanged(string propertyName, Object oldValue, Object newValue)
        {
            if (propertyName == "Parent" && oldValue != null)
            {
                Department oldParent = (Department)oldValue;
                oldParent.Children.Remove(this);
            }
            base.OnChanged(propertyName, oldValue, newValue);   
        }

        public Department(Session session) : base(session) { }

        #region ITreeNode Members
        string ITreeNode.Name
        {
            get
            {
                return base.Name;
            }
        }

        ITreeNode ITreeNode.Parent
        {
            get
            {
                return Parent;
            }
        }

        System.ComponentModel.IBindingList ITreeNode.Children
        {
            get { return Children; }
        }
        #endregion
    }
}
