/*
 * Empty non-persistent type marked for automatic creation and shown in View mode, so its detail
 * view has no fields to edit.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Editors;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;

namespace Fentania.FeatureCenter.Message
{
    [DisplayName("Message")]
    [NonPersistent, AutoCreatableObjectAttribute(ViewEditMode = DevExpress.ExpressApp.Editors.ViewEditMode.View)]
    public class MessageObjectFeature
    {
        public MessageObjectFeature()
        {
        }
    }
}
