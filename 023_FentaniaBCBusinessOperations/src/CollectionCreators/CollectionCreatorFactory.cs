/*
 * Chooses a collection creator for a generic collection type, so that a source sequence can be
 * turned into that type. Make delegates to the overridable MakeCore and turns a null result into a
 * NotSupportedException that names the type. MakeCore rejects null, non-generic or non-enumerable
 * types and types whose number of type arguments is not exactly one. It then maps three abstract
 * interfaces to an array creator and otherwise tests concrete collection definitions in a fixed
 * order, where the first match wins.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Utils;

namespace Fentania.BC.BusinessOperations.CollectionCreators {
	public class CollectionCreatorFactory : ICollectionCreatorFactory {
		public ICollectionCreator Make(Type genericCollectionType) {
			ICollectionCreator result = MakeCore(genericCollectionType);
			if (result == null) {
				throw new NotSupportedException(string.Format(Properties.Resources.UnsuppoertedListType, genericCollectionType));
			}
			else {
				return result;
			}
		}
		/// <summary>
		/// Returns null for types it recognizes but cannot build, and throws directly for malformed
		/// types; subclasses can override it to add more creators.
		/// </summary>
		protected virtual ICollectionCreator MakeCore(Type genericCollectionType) {
			Guard.ArgumentNotNull(genericCollectionType, "genericCollectionType");
			if (!IsSupportedGenericCollection(genericCollectionType)) {
				throw new NotSupportedException(Properties.Resources.OnlyGenericCollectionsSupported);
			}
			Type[] genericArguments = genericCollectionType.GetGenericArguments();
			if (genericArguments.Length != 1) {
				throw new NotSupportedException(Properties.Resources.OnlyOneGenericTypeParameterSupported);
			}
			Type itemType = genericArguments[0];
			Type genericCollectionDefinition = genericCollectionType.GetGenericTypeDefinition();
			// Interfaces count as abstract here. For example, IList<int> yields an ArrayCreator
			// for int, while IReadOnlyList<int> returns null and Make then throws.
			if (genericCollectionType.IsAbstract) {
				if ((typeof(IEnumerable<>) == genericCollectionDefinition) || (typeof(ICollection<>) == genericCollectionDefinition) || (typeof(IList<>) == genericCollectionDefinition)) {
					return new ArrayCreator(itemType);
				}
				else {
					return null;
				}
			}
			// The checks compare open definitions such as HashSet<>, and any type left unmatched
			// falls through to null.
			if (typeof(HashSet<>).IsAssignableFrom(genericCollectionDefinition)) {
				return new HashSetCreator(genericCollectionType);
			}
			if (typeof(LinkedList<>).IsAssignableFrom(genericCollectionDefinition)) {
				return new LinkedListCreator(genericCollectionType);
			}
			if (typeof(List<>).IsAssignableFrom(genericCollectionDefinition)) {
				return new ListCreator(genericCollectionType);
			}
			if (typeof(Queue<>).IsAssignableFrom(genericCollectionDefinition)) {
				return new QueueCreator(genericCollectionType);
			}
			if (typeof(SortedSet<>).IsAssignableFrom(genericCollectionDefinition)) {
				return new SortedSetCreator(genericCollectionType);
			}
			if (typeof(Stack<>).IsAssignableFrom(genericCollectionDefinition)) {
				return new StackCreator(genericCollectionType);
			}
			if (typeof(SynchronizedCollection<>).IsAssignableFrom(genericCollectionDefinition)) {
				return new SynchronizedCollectionCreator(genericCollectionType);
			}
			return null;
		}
		/// <summary>
		/// For example, Dictionary&lt;K,V&gt; passes this check but is then rejected by the single
		/// type argument check in MakeCore.
		/// </summary>
		public virtual bool IsSupportedGenericCollection(Type genericCollectionType) {
			return genericCollectionType.IsGenericType && typeof(System.Collections.IEnumerable).IsAssignableFrom(genericCollectionType);
		}
	}
}
