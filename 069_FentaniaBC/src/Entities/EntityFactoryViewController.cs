/*
 * Routes object creation in views through the entity factory when the factory is enabled, and
 * stays inactive otherwise. On frame assignment it hooks two NewObjectViewController events. One
 * trims the list of types offered for new objects; the other supplies the new object from the
 * factory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base;
using Fentania.Base;
using Fentania.DC;
using DevExpress.ExpressApp.SystemModule;

namespace Fentania.BC.Entities
{
    public class EntityFactoryViewController : ViewController
    {
        #region Constructors

        public EntityFactoryViewController()
        {
            // Enabled is read once, at construction, to set the activation key.
            Active["EntityFactory is enabled"] = EntityFactory.Enabled;
        }

        #endregion

        #region Protected override methods

        protected override void OnFrameAssigned()
        {
            base.OnFrameAssigned();
            if (EntityFactory.Enabled)
            {
                NewObjectViewController controller = Frame.GetController<NewObjectViewController>();
                if (controller != null)
                {
                    controller.ObjectCreating += controller_ObjectCreating;
                    controller.CollectDescendantTypes += controller_CollectDescendantTypes;
                }
            }
        }

        #endregion

        #region Private methods

        void controller_CollectDescendantTypes(object sender, CollectTypesEventArgs e)
        {
            var objectType = ((NewObjectViewController)sender).View.ObjectTypeInfo.Type;
            var types = e.Types.Where(type2 => type2.IsEntity())
                               .Select(type => type.FindRealEntityType())
                               .Where(realType => realType != objectType && e.Types.Contains(realType)).ToArray();
            foreach (var type in types)
            {
                e.Types.Remove(type);
            }
        }

        /// <summary>
        /// Non-persistent views, and objects already supplied by another handler, keep the default
        /// creation.
        /// </summary>
        void controller_ObjectCreating(object sender, ObjectCreatingEventArgs e)
        {
            // Если объект еще не создан и вид это вид для сохраняемого объекта
            if ((e.NewObject == null) && View.ObjectTypeInfo.IsPersistent)
            {
                e.NewObject = EntityFactoryExtensions.CreateEntity(e.ObjectSpace, e.ObjectType);
            }
        }
        #endregion
    }
}
