/*
 * Runs a callback against an object space picked by a factory's strategy, or switches factories to
 * reuse a given object space for a while. StrategyDependencyCode creates a fresh space when the
 * strategy is New, otherwise a nested space of one found by a lookup, and disposes that space
 * after the callback. SafeUpdaterCode sets every factory to Nested on the supplied space, runs the
 * callback, then restores each factory's earlier strategy even if the callback throws.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;
using System.Collections.Generic;
namespace Fentania.Base {
	public static class ObjectSpaceUsingExtensions {
		public static void StrategyDependencyCode(this IObjectSpaceFactory factory, object obj, Action<IObjectSpace> action) {
			if (obj == null)
				throw new ArgumentNullException("obj");
			if (action == null)
				throw new ArgumentNullException("action");
			// The lookup is deferred, so it runs only when the factory's strategy is not New.
			factory.StrategyDependencyCode(() => XPObjectSpace.FindObjectSpaceByObject(obj), action);
		}
		public static void StrategyDependencyCode(this IObjectSpaceFactory factory, Func<IObjectSpace> findObjectSpaceFunc, Action<IObjectSpace> action) {
			if (findObjectSpaceFunc == null)
				throw new ArgumentNullException("findObjectSpaceFunc");
			if (action == null)
				throw new ArgumentNullException("action");
			IObjectSpace objectSpace;
			if (factory.Strategy == ObjectSpaceFactoryStrategy.New)
				objectSpace = factory.CreateObjectSpace();
			else {
				IObjectSpace tmp = findObjectSpaceFunc();
				if (tmp == null)
					throw new InvalidOperationException("Can't find ObjectSpace");
				objectSpace = tmp.CreateNestedObjectSpace();
			}
			using (objectSpace) {
				action(objectSpace);
			}
		}
		public static void SafeUpdaterCode(this IObjectSpaceFactory factory, IObjectSpace objectSpace, Action<IObjectSpace> action) {
			SafeUpdaterCode(new IObjectSpaceFactory[] { factory }, objectSpace, action);
		}
		public static void SafeUpdaterCode(this IEnumerable<IObjectSpaceFactory> factories, IObjectSpace objectSpace, Action<IObjectSpace> action) {
			// Strategies are queued in enumeration order and dequeued in that same order in the
			// finally block, so the factories must enumerate identically both times; the restore
			// passes a null object space.
			Queue<ObjectSpaceFactoryStrategy> oldStrategies = new Queue<ObjectSpaceFactoryStrategy>();
			foreach (IObjectSpaceFactory factory in factories) {
				oldStrategies.Enqueue(factory.Strategy);
				factory.Setup(objectSpace, ObjectSpaceFactoryStrategy.Nested);
			}
			try {
				action(objectSpace);
			}
			finally {
				foreach (IObjectSpaceFactory factory in factories) {
					factory.Setup(null, oldStrategies.Dequeue());
				}
			}
		}
	}
}
