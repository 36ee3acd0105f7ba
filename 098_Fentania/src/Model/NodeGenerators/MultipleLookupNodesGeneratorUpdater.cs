/*
 * Runs after the controllers model node is generated and fills LookupClass for each
 * multiple-lookup controller node. The controller type is found from the node name, and a
 * temporary instance is created to read its LookupObjectType. The matching business-class node is
 * then assigned, and the instance is disposed.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.Persistent.Base;

namespace Fentania.Model.NodeGenerators
{
    public class MultipleLookupNodesGeneratorUpdater : ModelNodesGeneratorUpdater<ModelControllersNodesGenerator>
    {
        public override void UpdateNode(ModelNode node)
        {
            IModelControllers modelControllers = node as IModelControllers;
            // Nodes other than the controllers collection are left untouched.
            if (modelControllers == null) return;
            foreach (Model.IModelControllerMultipleLookup modelControllerLookup in modelControllers.OfType<Model.IModelControllerMultipleLookup>())
            {
                Type controllerType = DevExpress.Persistent.Base.ReflectionHelper.FindType(modelControllerLookup.Name);
                // IsSubclassOf is false for MultipleLookupViewController itself, so only derived
                // controller types are instantiated.
                if (controllerType.IsSubclassOf(typeof(Fentania.MultipleLookupViewController)))
                {
                    Fentania.MultipleLookupViewController controller = (Fentania.MultipleLookupViewController)ReflectionHelper.CreateObject(controllerType);
                    // Disposal sits in finally so the temporary controller is released even if
                    // looking up the class node throws.
                    try
                    {
                        if (controller.LookupObjectType != null)
                        {
                            // A controller without a lookup type leaves the node's LookupClass as
                            // it was.
                            modelControllerLookup.LookupClass = node.Application.BOModel.GetClass(controller.LookupObjectType);
                        }
                    }
                    finally
                    {
                        if (controller != null)
                            ((IDisposable)controller).Dispose();
                    }
                }
            }
        }
    }
}
