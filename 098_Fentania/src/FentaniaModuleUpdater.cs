/*
 * Module updater base that gathers IObjectSpaceFactory instances from subscribers to a static
 * event and runs schema-update work through them. The event's delegate is kept in a DevExpress
 * value manager under the "FentaniaModuleUpdater" key rather than in a plain static field.
 * ObjectSpaceFactories raises the event once, on its first read, caches the distinct factories,
 * and hands out a copy on each read, so handlers added after that first read are never consulted.
 * UpdateDatabaseAfterUpdateSchema passes the list, the object space and a callback to
 * SafeUpdaterCode, and subclasses override SafeUpdateDatabaseAfterUpdateSchema for their own work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using Fentania.Base;

namespace Fentania {
	public class FentaniaModuleUpdater : ModuleUpdater {
		public FentaniaModuleUpdater(IObjectSpace objectSpace, Version currentDBVersion)
			: base(objectSpace, currentDBVersion) {
		}
		private static DevExpress.Persistent.Base.IValueManager<EventHandler<CollectObjectSpaceFactoriesEventArgs>> _valueManager;
		private static DevExpress.Persistent.Base.IValueManager<EventHandler<CollectObjectSpaceFactoriesEventArgs>> _collectObjectSpaceFactories {
			get {
				if(_valueManager == null) {
					// Created lazily on the first subscription, removal or raise.
					_valueManager = DevExpress.Persistent.Base.ValueManager.GetValueManager<EventHandler<CollectObjectSpaceFactoriesEventArgs>>("FentaniaModuleUpdater");
				}
				return _valueManager;
			}
		}
		public static event EventHandler<CollectObjectSpaceFactoriesEventArgs> CollectObjectSpaceFactories {
			add {
				_collectObjectSpaceFactories.Value += value;
			}
			remove {
				_collectObjectSpaceFactories.Value -= value;
			}
		}
		protected static void OnCollectObjectSpaceFactories(CollectObjectSpaceFactoriesEventArgs e) {
			// The sender is null because the event is static.
			if(_collectObjectSpaceFactories.Value != null) {
				_collectObjectSpaceFactories.Value(null, e);
			}
		}
		static List<IObjectSpaceFactory> _factories;
		public static IList<IObjectSpaceFactory> ObjectSpaceFactories {
			get {
				if(_factories == null) {
					_factories = new List<IObjectSpaceFactory>();
					lock (_factories) {
						var args = new CollectObjectSpaceFactoriesEventArgs();
						OnCollectObjectSpaceFactories(args);
						// Each application set up in the process subscribes its modules again: a factory
						// collected twice would get its strategy back from the wrong turn.
						_factories.AddRange(args.Factories.Distinct());
					}
				}
				// A new array on each call keeps callers from changing the cache; Add on the
				// result throws.
				return _factories.ToArray();
			}
		}
		public override void UpdateDatabaseAfterUpdateSchema() {
			// The callback ignores its object-space parameter and only calls the virtual hook.
			ObjectSpaceFactories.SafeUpdaterCode(ObjectSpace, objectSpace => {
				SafeUpdateDatabaseAfterUpdateSchema();
			});
		}
		public virtual void SafeUpdateDatabaseAfterUpdateSchema() { }
	}
}

namespace Fentania.Base {
	[Obsolete("Use Fentania.FentaniaModuleUpdater")]
	public class FentaniaModuleUpdater : Fentania.FentaniaModuleUpdater {
		public FentaniaModuleUpdater(IObjectSpace objectSpace, Version currentDBVersion)
			: base(objectSpace, currentDBVersion) {
		}
	}
}
