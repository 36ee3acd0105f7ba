/*
 * Links an object view to a logic controller chosen by the view's object type, and passes
 * activation, deactivation and view-control creation on to it. OnViewChanged gets that logic
 * controller from LogicControllerService.CreateLogicController and turns this controller off when
 * no logic controllers are registered or none is returned. Each forwarding call checks for null
 * first, so nothing is forwarded until one has been found.
 */
using System;
using DevExpress.ExpressApp;

namespace Fentania.LogicController
{
    public class LogicControllerViewController : ViewController
    {
        private const string ItemsExist = "LogicControllers exist";

        private LogicControllerBase _logicControllerBase;

        #region Overrides

        /// <summary>
        /// Called when the Controller's View has been changed.
        /// </summary>
        protected override void OnViewChanged()
        {
            base.OnViewChanged();
            var objectView = View as ObjectView;

            // The controller is inactive when the list is null or empty.
            Active[ItemsExist] = (LogicControllerService.LogicControllers != null && LogicControllerService.LogicControllers.Count >= 1);

            if (objectView != null)
            {
                _logicControllerBase =
                    LogicControllerService.CreateLogicController(View.ObjectTypeInfo.Type);
            }

            // A null field here, whether no logic controller exists for the type or none was
            // assigned, keeps the controller inactive even when logic controllers are registered.
            if (_logicControllerBase == null)
            {
                Active[ItemsExist] = false;
            }
        }

        /// <summary>
        /// Called when the Controller gets activated.
        /// </summary>
        protected override void OnActivated()
        {
            base.OnActivated();

            if (_logicControllerBase != null)
            {
                _logicControllerBase.OnActivated(this);
            }
        }

        /// <summary>
        /// Called when the Controller gets deactivated.
        /// </summary>
        protected override void OnDeactivated()
        {
            // The deactivation call runs before the field is cleared so the logic controller still
            // receives it.
            if (_logicControllerBase != null)
            {
                _logicControllerBase.OnDeactivated(this);
            }

            // Clearing the field means the next OnViewChanged has to create a new logic controller
            // for the new view.
            _logicControllerBase = null;

            base.OnDeactivated();
        }

        /// <summary>
        /// Called when the View controls are created.
        /// </summary>
        protected override void OnViewControlsCreated()
        {
            base.OnViewControlsCreated();
            if (_logicControllerBase != null)
            {
                _logicControllerBase.OnViewControlsCreated(this);
            }
        }
        #endregion
    }
}
