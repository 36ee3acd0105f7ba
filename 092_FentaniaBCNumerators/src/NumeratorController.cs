using System;
using DevExpress.ExpressApp;
using DevExpress.Xpo;

namespace Fentania.BC.Numerators
{
    /// <summary>
    ///     Контроллер для назначения нумераторов при создании.
    /// </summary>
    public class NumeratorController : ViewController
    {
        /// <summary>
        ///     The System.ComponentModel.IContainer instance needed by the #RegisterActions method.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        ///     Конструктор.
        /// </summary>
        public NumeratorController()
        {
            InitializeComponent();
            RegisterActions(components);
        }

        private void InitializeComponent()
        {
        }

        protected override void OnActivated()
        {
            base.OnActivated();

            // Both handlers are attached here and detached in OnDeactivated, so a reactivated
            // controller never subscribes twice to the same object space.
            ObjectSpace.ObjectSaving += ObjectSpace_ObjectSaving;
            ObjectSpace.ObjectDeleted += ObjectSpace_ObjectDeleted;

            // A new object is numbered as soon as the view opens, with applyOnCreate set, so only
            // links flagged for creation run at this point.
            if (ObjectSpace.IsNewObject(View.CurrentObject))
                NumeratorManager.Instance.ApplyNumerators(View.CurrentObject, true);
        }
        protected override void OnDeactivated()
        {
            ObjectSpace.ObjectSaving -= ObjectSpace_ObjectSaving;
            ObjectSpace.ObjectDeleted -= ObjectSpace_ObjectDeleted;
            base.OnDeactivated();
        }

        /// <summary>
        /// Сохраняет удаленные номера и удаляет реальные индексы удаленных объектов.
        /// </summary>
        /// <param name="sender">Источник события.</param>
        /// <param name="e">Данные удаленных объектов.</param>
        private void ObjectSpace_ObjectDeleted(Object sender, ObjectsManipulatingEventArgs e)
        {
            // Each deleted object first hands its stored index over as a missing number and only
            // then loses its real index; reversing the order would drop the index before it could
            // be saved.
            foreach (var obj in e.Objects)
            {
                NumeratorManager.Instance.SaveDeletedNumbers(obj);
                NumeratorManager.Instance.DeleteRealIndex(obj);
            }
        }

        /// <summary>
        /// Применяет нумераторы к сохраняемому текущему объекту.
        /// </summary>
        /// <param name="sender">Источник события.</param>
        /// <param name="e">Данные объекта, требующие сохранения.</param>
        private void ObjectSpace_ObjectSaving(Object sender, ObjectManipulatingEventArgs e)
        {
            // Only the view's current object is numbered on save; other objects saved in the same
            // object space are left as they are.
            if (e.Object == View.CurrentObject)
                NumeratorManager.Instance.ApplyNumerators(e.Object, false);
        }

        protected override void OnViewChanged()
        {
            base.OnViewChanged();
            // The controller stays inactive unless the view shows a persistent type, because
            // counters and indexes are stored in the database.
            Active.SetItemValue("Is IXPSimpleObject", View != null && View.ObjectTypeInfo != null && View.ObjectTypeInfo.IsPersistent);
        }
    }
}
