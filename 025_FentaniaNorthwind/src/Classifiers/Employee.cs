/*
 * Employee classifier arranged as a reporting tree. Parent and Children form a self-association,
 * ReportsTo aliases Parent for criteria, and IsValidParent blocks saving a chain that loops.
 * Deleting is refused while subordinates remain, and each save rebuilds Name from the first and
 * last names. Changing Parent removes the employee from the old parent's Children, and changing
 * CurrentStatus stamps StatusModify with the current user and time. Delete validation also fails
 * while any Order references the employee.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Utils;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Base.General;
using Fentania.Base;
using DevExpress.Xpo.Metadata;
using System.Drawing;
using DevExpress.Persistent.Validation;
using Fentania.BC;
using ActionInfo = Fentania.BC.ActionInfo;

namespace Fentania.Northwind.Classifiers
{
    [DevExpress.Xpo.Custom("GroupName", "Classifiers")]
    [DevExpress.Persistent.Base.DefaultClassOptions]
    [RuleIsReferenced("Employee.Delete Order",
    DefaultContexts.Delete, typeof(Fentania.Northwind.Documents.Order), "Employee",
    InvertResult = true,
    MessageTemplateMustBeReferenced = "Есть ссылки из заявок.")]
    [Description("Справочник 'Служащие'")]
    public class Employee : Fentania.BC.Xpo.ClassifierItemBase, ITreeNode, ITreeNodeImageProvider, IStatusSupport
    {
        /// <summary>
        /// Backing field for Parent. The ref overload of SetPropertyValue raises the change that
        /// OnChanged reacts to.
        /// </summary>
        private Employee _parent;

        /// <summary>
        /// The setter accepts any employee, including one that creates a loop. IsValidParent
        /// reports the loop only at save.
        /// </summary>
        [Association(typeof(Employee))]
        [ParentProperty]
        public Employee Parent
        {
            get { return _parent; }
            set { SetPropertyValue<Employee>("Parent", ref _parent, value); }
        }

        /// <summary>
        /// Runs only for newly created objects, not for loaded ones, so existing employees keep
        /// their stored status.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // New employees start in the Draft status.
            CurrentStatus = StatusTypes.Draft;
        }

        /// <summary>
        /// Save-time rule: fails when the reporting chain loops back to this employee, hits a
        /// node that is its own parent or revisits any node, which also keeps the walk finite.
        /// </summary>
        [NonPersistent]
        [MemberDesignTimeVisibility(false)]
        [RuleFromBoolProperty("IsValidParent", DefaultContexts.Save, "Нельзя выбрать самого себя в вышестоящие")]
        public bool IsValidParent
        {
            get
            {
                // Example: with this = A, A.Parent = B and B.Parent = A, the walk sees B, which
                // passes, and then A, which equals this, so it returns false. A chain from A to B
                // to null returns true.
                Employee curNode = this.Parent;
                HashSet<Employee> visited = new HashSet<Employee>();
                while (curNode != null)
                {
                    if (curNode == this || curNode == curNode.Parent || !visited.Add(curNode))
                    {
                        return false;
                    }
                    curNode = curNode.Parent;
                }
                return true;
            }
        }


        /// <summary>
        /// The other end of the Parent association. Adding an employee here sets that employee's
        /// Parent.
        /// </summary>
        [Association(typeof(Employee))]
        [ChildrenProperty]
        public XPCollection<Employee> Children
        {
            get
            {
                return GetCollection<Employee>("Children");
            }
        }

        /// <summary>
        /// Location and contact fields are hidden in list and lookup views. Size limits each
        /// column; here the limit is 60 characters.
        /// </summary>
        [Category("Location"), Size(60), VisibleInLookupListView(false), VisibleInListView(false)]
        public string Address
        {
            get
            {
                return GetPropertyValue<string>("Address");
            }
            set
            {
                SetPropertyValue<string>("Address", value);
            }
        }

        /// <summary>
        /// BirthDate and HireDate are non-nullable DateTime values, so they always hold some date.
        /// </summary>
        [Category("Personal data")]
        public DateTime BirthDate
        {
            get
            {
                return GetPropertyValue<DateTime>("BirthDate");
            }
            set
            {
                SetPropertyValue<DateTime>("BirthDate", value);
            }
        }

        [Category("Location"), Size(15), VisibleInLookupListView(false), VisibleInListView(false)]
        public string City
        {
            get
            {
                return GetPropertyValue<string>("City");
            }
            set
            {
                SetPropertyValue<string>("City", value);
            }
        }

        [Category("Location"), Size(15), VisibleInLookupListView(false), VisibleInListView(false)]
        public string Country
        {
            get
            {
                return GetPropertyValue<string>("Country");
            }
            set
            {
                SetPropertyValue<string>("Country", value);
            }
        }

        [Category("Contacts"), Size(4), VisibleInLookupListView(false), VisibleInListView(false)]
        public string Extension
        {
            get
            {
                return GetPropertyValue<string>("Extension");
            }
            set
            {
                SetPropertyValue<string>("Extension", value);
            }
        }

        /// <summary>
        /// FirstName and LastName feed Name, which OnSaving rebuilds on every save.
        /// </summary>
        [Category("Personal data"), Size(10)]
        public string FirstName
        {
            get
            {
                return GetPropertyValue<string>("FirstName");
            }
            set
            {
                SetPropertyValue<string>("FirstName", value);
            }
        }

        public DateTime HireDate
        {
            get
            {
                return GetPropertyValue<DateTime>("HireDate");
            }
            set
            {
                SetPropertyValue<DateTime>("HireDate", value);
            }
        }

        [Category("Contacts"), Size(24), VisibleInLookupListView(false), VisibleInListView(false)]
        public string HomePhone
        {
            get
            {
                return GetPropertyValue<string>("HomePhone");
            }
            set
            {
                SetPropertyValue<string>("HomePhone", value);
            }
        }

        [Category("Personal data"), Size(20)]
        public string LastName
        {
            get
            {
                return GetPropertyValue<string>("LastName");
            }
            set
            {
                SetPropertyValue<string>("LastName", value);
            }
        }

        /// <summary>
        /// Unlimited size removes the column length limit that the other strings use.
        /// </summary>
        [Size(SizeAttribute.Unlimited), VisibleInLookupListView(false), VisibleInListView(false)]
        public string Notes
        {
            get
            {
                return GetPropertyValue<string>("Notes");
            }
            set
            {
                SetPropertyValue<string>("Notes", value);
            }
        }

        /// <summary>
        /// Delayed means the image is read from the database only when it is first accessed. For
        /// that reason, the delayed getter and setter must be used instead of the plain ones.
        /// </summary>
        [Category("Personal data"), Delayed]
        [ValueConverter(typeof(ImageValueConverter))]
        [VisibleInLookupListView(false), VisibleInListView(false)]
        public Image Photo
        {
            get
            {
                return (Image)GetDelayedPropertyValue("Photo");
            }
            set
            {
                SetDelayedPropertyValue<Image>("Photo", value);
            }
        }

        [Category("Location"), Size(10), VisibleInLookupListView(false), VisibleInListView(false)]
        public string PostalCode
        {
            get
            {
                return GetPropertyValue<string>("PostalCode");
            }
            set
            {
                SetPropertyValue<string>("PostalCode", value);
            }
        }

        [Category("Location"), Size(10), VisibleInLookupListView(false), VisibleInListView(false)]
        public string Region
        {
            get
            {
                return GetPropertyValue<string>("Region");
            }
            set
            {
                SetPropertyValue<string>("Region", value);
            }
        }

        [Category("Personal data"), Size(30), VisibleInLookupListView(false), VisibleInListView(false)]
        public string Title
        {
            get
            {
                return GetPropertyValue<string>("Title");
            }
            set
            {
                SetPropertyValue<string>("Title", value);
            }
        }

        [Category("Personal data"), Size(25), VisibleInLookupListView(false), VisibleInListView(false)]
        public string TitleOfCourtesy
        {
            get
            {
                return GetPropertyValue<string>("TitleOfCourtesy");
            }
            set
            {
                SetPropertyValue<string>("TitleOfCourtesy", value);
            }
        }


        /// <summary>
        /// Many-to-many link to Territory. UseAssociationNameAsIntermediateTableName names the link
        /// table after the association, Employees-Territories.
        /// </summary>
        [Association("Employees-Territories", typeof(Territory), UseAssociationNameAsIntermediateTableName = true)]
        public XPCollection<Territory> EmployeeTerritories
        {
            get { return GetCollection<Territory>("EmployeeTerritories"); }
        }


        [VisibleInLookupListView(false), VisibleInListView(false)]
        // Persistent aliases can be used within sorting and filtration criteria, as well as within the Detail View and List View code.
        [PersistentAlias("Parent")]
        public Employee ReportsTo
        {
            get { return Parent; }
        }


        /// <summary>
        /// Runs the subordinate check before base deletion handling, so the exception aborts the
        /// delete first.
        /// </summary>
        protected override void OnDeleting()
        {
            CheckChildrenforDelete();
            base.OnDeleting();
        }

        private void CheckChildrenforDelete()
        {
            // Goes through the ITreeNode view, which returns the same Children collection as the
            // class property.
            ITreeNode thisNode = this;
            // Check Whether the current node has any subordinate nodes.   
            if (thisNode.Children == null || thisNode.Children.Count == 0)
            {
                return;
            }
            // String.Format with no arguments returns the text unchanged.
            string message = string.Format("Невозможно удалить узел, имеющий подчиненные элементы. Для удаления сначала удалите подчиненные узлы.");
            throw new ApplicationException(message);
        }

        #region ITreeNode Members
        IBindingList ITreeNode.Children
        {
            get
            {
                return Children;
            }
        }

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
        #endregion

        /// <summary>
        /// A Parent change from a non-null value removes this employee from the old parent's
        /// Children. A CurrentStatus change replaces StatusModify with a new ActionInfo that holds
        /// the current user name and the local time, so every status change is stamped no matter
        /// who sets it.
        /// </summary>
        protected override void OnChanged(string propertyName, Object oldValue, Object newValue)
        {
            if (propertyName == "Parent" && oldValue != null)
            {
                Employee oldParent = (Employee)oldValue;
                oldParent.Children.Remove(this);
            }
            if (propertyName == "CurrentStatus")
            {
                StatusModify = new ActionInfo { Executor = SecuritySystem.CurrentUserName, Date = DateTime.Now };
            }
            base.OnChanged(propertyName, oldValue, newValue);
        }

        /// <summary>
        /// Name is overwritten before each save, so edits made to Name directly are lost. Example:
        /// FirstName "Ann" and LastName "Lee" give "Ann Lee". A null LastName gives "Ann " with a
        /// trailing space, because String.Format writes null as empty.
        /// </summary>
        protected override void OnSaving()
        {
            Name = String.Format("{0} {1}", FirstName, LastName);
            base.OnSaving();
        }
        public Employee(Session session)
            : base(session)
        {

        }

        #region ITreeNode Members

        /// <summary>
        /// Returns the employee itself and is hidden in every view.
        /// </summary>
        [VisibleInLookupListView(false), VisibleInListView(false), VisibleInDetailView(false)]
        public Employee ThisObject
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Every employee node gets the same image: the out name is set to BO_User and the image is
        /// loaded by that name.
        /// </summary>
        System.Drawing.Image ITreeNodeImageProvider.GetImage(out string imageName)
        {
            imageName = "BO_User";
            return ImageLoader.Instance.GetImageInfo(imageName).Image;
        }

        #endregion
        #region Implementation of IStatusSupport

        /// <summary>
        /// Setting this to a different value triggers OnChanged, which refreshes StatusModify.
        /// </summary>
        [Category("Status")]
        public StatusTypes CurrentStatus
        {
            get { return GetPropertyValue<StatusTypes>("CurrentStatus"); }
            set { SetPropertyValue<StatusTypes>("CurrentStatus", value); }
        }
        /// <summary>
        /// Marked Obsolete with error set to true, so any code that still uses it fails to compile.
        /// It only forwards to StatusModify.Executor.
        /// </summary>
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [Browsable(false)]
        [Obsolete("Use StatusModify", true)]
        [NonPersistent]
        public string LastStatusModifyUser
        {
            get { return StatusModify.Executor; }
            set { StatusModify.Executor = value; }
        }
        [Browsable(false)]
        [NonPersistent]
        [Obsolete("Use StatusModify", true)]
        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        public DateTime LastStatusModifyDate
        {
            // A null Date on StatusModify reads as DateTime.MinValue.
            get { return StatusModify.Date == null ? DateTime.MinValue : StatusModify.Date.Value; }
            set { StatusModify.Date = value; }
        }
        /// <summary>
        /// A public field, not a property. It starts as null on a new employee, and OnChanged and
        /// the interface setter replace it with another ActionInfo.
        /// </summary>
        [Browsable(false)]
        [Category("Status")]
        public ActionInfo StatusModify;

        /// <summary>
        /// Forwards both ways to the StatusModify field, so IStatusSupport callers share the same
        /// value.
        /// </summary>
        ActionInfo IStatusSupport.StatusModify
        {
            get
            {
                return StatusModify;
            }
            set
            {
                StatusModify = value;
            }
        }

        #endregion
    }
}
