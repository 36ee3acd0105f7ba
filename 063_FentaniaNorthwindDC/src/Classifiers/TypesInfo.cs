/*
 * Domain logic for the Northwind classifier components. A shared base keeps parent-child
 * collections in step when a MainParent reference changes, and per-type logic classes supply
 * computed properties, save and delete hooks, and numbering hooks. Department and Employee form
 * hierarchies through MainParent: Department rejects a new parent that would place the department
 * under itself, and Employee exposes a computed check over the same kind of chain. Category and
 * Territory map a numerator's member to a RealIndex value, and Specification attaches a numerator
 * to its Number when constructed. Partner logic resolves the concrete subtype, Customer or
 * Supplier, to its model image and type.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using DevExpress.ExpressApp.CloneObject;
using DevExpress.ExpressApp.Validation;

namespace Fentania.Northwind.DC.Classifiers {
	/// <summary>
	/// Non-persistent base for classifier objects; apart from its constructor, its behavior is
	/// detaching an object from its former parent's child list when MainParent is reassigned.
	/// </summary>
	[NonPersistent()]
	public abstract class NorthwindDCClassifierBase : DevExpress.ExpressApp.DC.DCBaseObject {
		/// <param name="session">DevExpress.Xpo.Session : for storing of NorthwindDCClassifierBase objects in persistent medium</param>
		protected NorthwindDCClassifierBase(DevExpress.Xpo.Session session)
			: base(session) {
		}
		/// <param name="propertyName">string : property name</param>
		/// <param name="oldValue">object : the old value</param>
		/// <param name="newValue">object : the new value</param>
		protected override void OnChanged(System.String propertyName, object oldValue, object newValue) {
			// A Department leaves its old parent's Subdepartments when MainParent changes; a null
			// old value, as on the first assignment, skips the removal.
			if(((propertyName == "MainParent") && (oldValue != null)) && (this is Fentania.Northwind.DC.Classifiers.Department)) {
				((Fentania.Northwind.DC.Classifiers.Department)oldValue).Subdepartments.Remove(((Fentania.Northwind.DC.Classifiers.Department)this));
			}
			// Same detach for an Employee, using the old parent's Children collection.
			if(((propertyName == "MainParent") && (oldValue != null)) && (this is Fentania.Northwind.DC.Classifiers.Employee)) {
				((Fentania.Northwind.DC.Classifiers.Employee)oldValue).Children.Remove(((Fentania.Northwind.DC.Classifiers.Employee)this));
			}
			base.OnChanged(propertyName, oldValue, newValue);
		}
	}
}
namespace Fentania.Northwind.DC.Classifiers {
	[DomainLogic(typeof(Fentania.Northwind.DC.Classifiers.Category))]
	public class ICategoryLogic {
		/// <summary>
		/// RealIndex is exposed to a numerator only for the Description member; any other member
		/// reads as 0.
		/// </summary>
		public static long GetRealIndex(Fentania.Northwind.DC.Classifiers.Category instance, Fentania.BC.Numerators.NumeratorBase numerator, string member) {
			if(member == "Description") {
				return instance.RealIndex;
			}
			return 0;
		}
		public static void SetRealIndex(Fentania.Northwind.DC.Classifiers.Category instance, Fentania.BC.Numerators.NumeratorBase numerator, string member, long value) {
			if(member == "Description") {
				instance.RealIndex = value;
			}
		}
	}
}
namespace Fentania.Northwind.DC.Classifiers {
	[DomainLogic(typeof(Fentania.Northwind.DC.Classifiers.Customer))]
	public class ICustomerLogic {
		/// <summary>
		/// Example: Name A, Country X and City Y give "A (X-Y)"; a null part concatenates as an
		/// empty string.
		/// </summary>
		public static string Get_FullName(Fentania.Northwind.DC.Classifiers.Customer instance) {
			return instance.Name + " (" + instance.Country + "-" + instance.City + ")";
		}
	}
}
namespace Fentania.Northwind.DC.Classifiers {
	[DomainLogic(typeof(Fentania.Northwind.DC.Classifiers.Department))]
	public class IDepartmentLogic : Fentania.DC.DomainLogicBase<Fentania.Northwind.DC.Classifiers.Department> {
		/// <param name="instance">Fentania.Northwind.DC.Classifiers.Department : A mentioned instance of the Fentania.Northwind.DC.Classifiers.Department class</param>
		public IDepartmentLogic(Fentania.Northwind.DC.Classifiers.Department instance)
			: base(instance) {
		}
		/// <summary>
		/// Gets the proposed parent before the assignment, so an invalid choice throws before
		/// MainParent changes.
		/// </summary>
		public void BeforeChange_MainParent(Fentania.Northwind.DC.Classifiers.Department value) {
			CheckCorrectValue(value);
		}
		/// <param name="v">Fentania.Northwind.DC.Classifiers.Department</param>
		public void CheckCorrectValue(Fentania.Northwind.DC.Classifiers.Department v) {
			// A null parent makes the department a root, so there is nothing to check.
			if(v == null) {
				return;
			}
			Fentania.Northwind.DC.Classifiers.Department value = v;
			Instance.RaiseException(value);
			while(value != null && (!ReferenceEquals(value, value.MainParent))) {
				Instance.RaiseException(value);
				value = value.MainParent;
			}
		}
		/// <param name="p">Fentania.Northwind.DC.Classifiers.Department</param>
		public void RaiseException(Fentania.Northwind.DC.Classifiers.Department p) {
			// Any node other than this department is acceptable.
			if(!ReferenceEquals(p, Instance)) {
				return;
			}
			// The Save-context validation result is computed so that the thrown
			// ValidationException carries it with the message.
			DevExpress.Persistent.Validation.RuleSetValidationResult result = DevExpress.Persistent.Validation.Validator.RuleSet.ValidateTarget(ObjectSpace, p, DevExpress.Persistent.Validation.ContextIdentifier.Save);
			throw new DevExpress.Persistent.Validation.ValidationException(@"Can't to use the same object as parent", result);
		}
	}
}
namespace Fentania.Northwind.DC.Classifiers {
	[DomainLogic(typeof(Fentania.Northwind.DC.Classifiers.Employee))]
	public class IEmployeeLogic {
		/// <summary>
		/// Loads the image named BO_User through the image loader and reports that name through
		/// imageName.
		/// </summary>
		public System.Drawing.Image GetImage(out string imageName) {
			imageName = "BO_User";
			return DevExpress.ExpressApp.Utils.ImageLoader.Instance.GetImageInfo(imageName).Image;
		}
		/// <summary>
		/// True for a null parent. False when the chain reaches this employee, a node that is its
		/// own parent or a node met before.
		/// </summary>
		public static bool Get_IsValidParent(Fentania.Northwind.DC.Classifiers.Employee instance) {
			Fentania.Northwind.DC.Classifiers.Employee tmp = instance.MainParent;
			var visited = new System.Collections.Generic.HashSet<Fentania.Northwind.DC.Classifiers.Employee>();
			while(tmp != null) {
				// The visited set ends walks that loop without passing through this employee.
				// Example: with E1 and E2 parents of each other and E3 under E1, the walk from E3
				// adds E1 and E2, then meets E1 again and returns false.
				if(ReferenceEquals(tmp, instance) || ReferenceEquals(tmp, tmp.MainParent) || !visited.Add(tmp)) {
					return false;
				}
				tmp = tmp.MainParent;
			}
			return true;
		}
		public static string Get_FullName(Fentania.Northwind.DC.Classifiers.Employee instance) {
			return instance.FirstName + " " + instance.LastName;
		}
		/// <summary>
		/// Copies the computed FullName into Name, so Name holds FirstName and LastName as they
		/// were at the last save.
		/// </summary>
		public static void OnSaving(Fentania.Northwind.DC.Classifiers.Employee instance) {
			instance.Name = instance.FullName;
		}
		public static void OnDeleting(Fentania.Northwind.DC.Classifiers.Employee instance) {
			// Only an employee with no children is deleted; a null collection counts as empty.
			if(instance.Children == null || instance.Children.Count == 0) {
				return;
			}
			string message = string.Format("Невозможно удалить узел, имеющий подчиненные элементы. Для удаления сначала удалите подчиненные узлы.");
			// The exception stops the delete, and its message asks the user to delete the
			// subordinate nodes first.
			throw new System.ApplicationException(message);
		}
	}
}
namespace Fentania.Northwind.DC.Classifiers {
	[DomainLogic(typeof(Fentania.Northwind.DC.Classifiers.Partner))]
	public class IPartnerLogic {
		public static System.Drawing.Image Get_TypeImage(Fentania.Northwind.DC.Classifiers.Partner instance) {
			// Without a loaded application model there is no image to look up, so null is
			// returned.
			if(CaptionHelper.ApplicationModel != null) {
				IModelClass modelPartner = CaptionHelper.ApplicationModel.BOModel.GetClass(typeof(Fentania.Northwind.DC.Classifiers.Partner));
				if(instance is Fentania.Northwind.DC.Classifiers.Customer) {
					modelPartner = CaptionHelper.ApplicationModel.BOModel.GetClass(typeof(Fentania.Northwind.DC.Classifiers.Customer));
				}
				// This check runs after the Customer check, so an object that is both types gets
				// the Supplier image.
				if(instance is Fentania.Northwind.DC.Classifiers.Supplier) {
					modelPartner = CaptionHelper.ApplicationModel.BOModel.GetClass(typeof(Fentania.Northwind.DC.Classifiers.Supplier));
				}
				// GetClass may find no model class, and then null is returned.
				if(modelPartner != null) {
					return DevExpress.ExpressApp.Utils.ImageLoader.Instance.GetImageInfo(modelPartner.ImageName).Image;
				}
			}
			return null;
		}
		public static System.Type Get_ThisType(Fentania.Northwind.DC.Classifiers.Partner instance) {
			// Customer is tested first here, so an object that is both types reports Customer.
			if(instance is Fentania.Northwind.DC.Classifiers.Customer) {
				return typeof(Fentania.Northwind.DC.Classifiers.Customer);
			}
			if(instance is Fentania.Northwind.DC.Classifiers.Supplier) {
				return typeof(Fentania.Northwind.DC.Classifiers.Supplier);
			}
			return typeof(Fentania.Northwind.DC.Classifiers.Partner);
		}
		public static void AfterConstruction(Fentania.Northwind.DC.Classifiers.Partner instance) {
		}
	}
}
namespace Fentania.Northwind.DC.Classifiers {
	[DomainLogic(typeof(Fentania.Northwind.DC.Classifiers.Specification))]
	public class SpecificationLogic {
		public static void AfterConstruction(Fentania.Northwind.DC.Classifiers.Specification instance) {
			// Each construction creates a new numerator, registers it with the shared manager and
			// links it to Specification.Number. Registering and linking come first, so the link
			// exists when ApplyNumerators runs on the new object.
			OrderNumerator numerator = new OrderNumerator(null);
			Fentania.BC.Numerators.NumeratorManager.Instance.AddNumerator(numerator);
			Fentania.BC.Numerators.NumeratorManager.Instance.AddLink(new Fentania.BC.Numerators.NumeratorLink(numerator, typeof(Fentania.Northwind.DC.Classifiers.Specification), "Number"));
			Fentania.BC.Numerators.NumeratorManager.Instance.ApplyNumerators(instance, false);
		}
	}
}
namespace Fentania.Northwind.DC.Classifiers {
	[DomainLogic(typeof(Fentania.Northwind.DC.Classifiers.Territory))]
	public class ITerritoryLogic : Fentania.DC.DomainLogicBase<Fentania.Northwind.DC.Classifiers.Territory> {
		/// <param name="instance">Fentania.Northwind.DC.Classifiers.Territory : A mentioned instance of the Fentania.Northwind.DC.Classifiers.Territory class</param>
		public ITerritoryLogic(Fentania.Northwind.DC.Classifiers.Territory instance)
			: base(instance) {
		}
		/// <summary>
		/// For Name, the index is Name parsed as a 64-bit integer: "42" gives 42, while non-numeric
		/// text is logged and gives 0. Other members give 0.
		/// </summary>
		public static long GetRealIndex(Fentania.Northwind.DC.Classifiers.Territory instance, Fentania.BC.Numerators.NumeratorBase numerator, string member) {
			if(member == "Name") {
				long result = 0;
				try {
					result = System.Convert.ToInt64(instance.Name);
				} catch(Exception ex) {
					DevExpress.Persistent.Base.Tracing.Tracer.LogError(ex);
				}
				return result;
			}
			return 0;
		}
		/// <summary>
		/// RealIndex is taken from the parsed Name rather than from value; a Name that fails to
		/// parse is logged and leaves RealIndex unchanged.
		/// </summary>
		public static void SetRealIndex(Fentania.Northwind.DC.Classifiers.Territory instance, Fentania.BC.Numerators.NumeratorBase numerator, string member, long value) {
			if(member != "Name") {
				return;
			}
			try {
				instance.RealIndex = System.Convert.ToInt64(instance.Name);
			} catch(Exception ex2) {
				DevExpress.Persistent.Base.Tracing.Tracer.LogError(ex2);
			}
		}
	}
}
