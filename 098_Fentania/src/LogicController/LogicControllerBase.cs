/*
 * Base types for pluggable logic that a LogicControllerViewController calls on activation,
 * deactivation and control creation; the generic form binds that logic to a target type T.
 */
using System;
using DevExpress.ExpressApp;

namespace Fentania.LogicController {
    public abstract class LogicControllerBase {
        public delegate LogicControllerBase CreateLogicControllerInstance();
        public abstract void OnDeactivated(LogicControllerViewController controller);
        public abstract void OnActivated(LogicControllerViewController controller);
        public abstract void OnViewControlsCreated(LogicControllerViewController controller);
    }

    public abstract class LogicControllerBase<T> : LogicControllerBase {
        public static Type TargetType { get { return typeof(T); } }
        protected bool TypeIsRequired(View view){
            ObjectView objectView = view as ObjectView;
            // True only for object views whose object type is T or derives from or implements T;
            // other views and views without type info give false.
            return objectView != null && objectView.ObjectTypeInfo != null && typeof(T).IsAssignableFrom(objectView.ObjectTypeInfo.Type);
        }
    }
}
