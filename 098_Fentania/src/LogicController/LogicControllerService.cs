/*
 * Keeps a registry, in a ValueManager slot, that maps logic controller types to the business
 * object type they serve and a factory delegate, and creates a controller for a given business
 * object type. Register ignores a business type that is already present, lets a controller type
 * replace a registered base type, and adds nothing when a subtype is already registered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
namespace Fentania.LogicController {
	public static class LogicControllerService {
		static IValueManager<Dictionary<Type, LogicControllerInfo>> _valueManger;
		static IValueManager<Dictionary<Type, LogicControllerInfo>> ValueManger {
			get {
				return _valueManger ?? (_valueManger = ValueManager.GetValueManager<Dictionary<Type, LogicControllerInfo>>("LogicControllerCollection"));
			}
		}
		public static Dictionary<Type, LogicControllerInfo> LogicControllers {
			get { return ValueManger.Value ?? (ValueManger.Value = new Dictionary<Type, LogicControllerInfo>()); }
		}
		public static void Register<T>(Type logicControllerType, LogicControllerBase.CreateLogicControllerInstance createLogicControllerInstance) {
			if (logicControllerType == null || createLogicControllerInstance == null)
				return;
			// Only one entry per exact business type; a later registration for the same T is
			// ignored.
			if (LogicControllers.Values.Any(i => i.BusinessObjectType == typeof(T)))
				return;
			bool notExistInherited = true;
			foreach (var type in LogicControllers.Keys.ToList()) {
				if (type == null)
					continue;
				// With controller B registered, registering D derived from B replaces the B entry
				// with D; registering B after D adds nothing.
				if (type.IsAssignableFrom(logicControllerType)) {
					LogicControllers.Remove(type);
					LogicControllerInfo info1 = new LogicControllerInfo(typeof(T), createLogicControllerInstance);
					LogicControllers.Add(logicControllerType, info1);
					notExistInherited = false;
					break;
				}
				if (logicControllerType.IsAssignableFrom(type)) {
					notExistInherited = false;
					break;
				}
			}
			if (notExistInherited) {
				LogicControllerInfo info1 = new LogicControllerInfo(typeof(T), createLogicControllerInstance);
				LogicControllers.Add(logicControllerType, info1);
			}
		}
		public static LogicControllerBase CreateLogicController(Type businessObjType) {
			// Returns from the first entry whose business type is assignable from the given type,
			// so dictionary order decides among several matches; null means none matched.
			foreach (var info in LogicControllers.Values) {
				Type logicType = info.BusinessObjectType;
				if (logicType != null && logicType.IsAssignableFrom(businessObjType)) {
					return info.CreateInstance();
				}
			}
			return null;
		}
		public struct LogicControllerInfo {
			public Type BusinessObjectType;
			public LogicControllerBase.CreateLogicControllerInstance CreateInstance;
			public LogicControllerInfo(Type businessObjectType, LogicControllerBase.CreateLogicControllerInstance createInstance) {
				this.BusinessObjectType = businessObjectType;
				this.CreateInstance = createInstance;
			}
		}
	}
}
