/*
 * Class attribute naming a business operation category; a class may carry several, subclasses
 * don't inherit them, and instances compare and hash by their category string.
 */
using System;

namespace Fentania.BC.BusinessOperations.Attributes {
	[AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = true)]
	public class BusinessOperationCategoryAttribute : Attribute {
		private static BusinessOperationCategoryAttribute _default;
		private readonly string _category;
		/// <summary>
		/// Lazily builds the shared "Default" instance on first read, without a lock, so two first
		/// reads at once may each create one; those instances compare equal.
		/// </summary>
		public static BusinessOperationCategoryAttribute Default { 
			get { return _default ?? (_default = new BusinessOperationCategoryAttribute()); } 
		}
		public BusinessOperationCategoryAttribute() : this("Default") { }
		public BusinessOperationCategoryAttribute(string category) {
			_category = category;
		}
		public string Category { get { return _category;} }

		/// <summary>
		/// Hash and equality both read Category, so the category passed in must not be null.
		/// </summary>
		public override int GetHashCode() {
			return Category.GetHashCode();
		}
		public override bool Equals(object obj) {
			if(obj == this) {
				return true;
			}
			var other = obj as BusinessOperationCategoryAttribute;
			return other != null && Category.Equals(other.Category);
		}
		public override bool IsDefaultAttribute() {
			return Category.Equals(Default.Category);
		}
	}
}
