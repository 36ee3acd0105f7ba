/*
 * Supplies the computed members of the DCIHierarchyNodeObject domain component: four IsValidParent
 * checks, a deleting hook and an image. Each check hands the instance to
 * HierarchyNodePersistentHelper with a different hierarchy name, or with null, so one helper
 * serves several parallel hierarchies.
 */
using System;
using System.Drawing;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Utils;

using Fentania.Base;
using Fentania.DC;
using Dexpress = DevExpress;

namespace Fentania.FeatureCenter.Editors
{
    [DomainLogic(typeof(DCIHierarchyNodeObject))]
    public class DCHierarchyNodeObjectLogic : DomainLogicBase<DCIHierarchyNodeObject>
    {
        public DCHierarchyNodeObjectLogic(DCIHierarchyNodeObject instance) : base(instance) { }

        public static Boolean Get_IsValidParent0(DCIHierarchyNodeObject instance)
        {
            return HierarchyNodePersistentHelper.CheckCircularReference(instance, null);
        }

        public static Boolean Get_IsValidParent1(DCIHierarchyNodeObject instance)
        {
            return HierarchyNodePersistentHelper.CheckCircularReference(instance, "Hierarchy1");
        }

        public static Boolean Get_IsValidParent2(DCIHierarchyNodeObject instance)
        {
            return HierarchyNodePersistentHelper.CheckCircularReference(instance, "Hierarchy2");
        }

        public static Boolean Get_IsValidParent3(DCIHierarchyNodeObject instance)
        {
            return HierarchyNodePersistentHelper.CheckCircularReference(instance, "Hierarchy3");
        }

        /// <summary>
        /// Runs while the object is being deleted and passes the instance to the helper before it
        /// is removed.
        /// </summary>
        public static void OnDeleting(DCIHierarchyNodeObject instance)
        {
            HierarchyNodePersistentHelper.DeletingObject(instance);
        }

        /// <summary>
        /// Sets imageName to "BO_User" and returns the image that ImageLoader resolves for that
        /// same name, so the out value and the returned image always agree.
        /// </summary>
        public Image GetImage(out string imageName)
        {
            imageName = "BO_User";
            return ImageLoader.Instance.GetImageInfo(imageName).Image;
        }
    }
}
