// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Validation;

namespace DevExpress.ExpressApp.Validation {
    // Before a root view's object space commits, the objects it saves are checked in the Save context and those it
    // deletes in the Delete context; a broken rule throws ValidationException, so nothing is committed.
    public class PersistenceValidationController : ViewController {
        private IObjectSpace committing;

        protected override void OnActivated() {
            base.OnActivated();
            committing = View.IsRoot ? ObjectSpace : null;
            if (committing != null) committing.Committing += ObjectSpace_Committing;
        }
        protected override void OnDeactivated() {
            if (committing != null) committing.Committing -= ObjectSpace_Committing;
            committing = null;
            base.OnDeactivated();
        }
        private void ObjectSpace_Committing(object sender, CancelEventArgs e) {
            XPObjectSpace objectSpace = sender as XPObjectSpace;
            if (objectSpace == null) return;
            foreach (object obj in objectSpace.Session.ObjectsToSave) Validator.RuleSet.Validate(objectSpace, obj, ContextIdentifier.Save.ToString());
            foreach (object obj in objectSpace.Session.ObjectsToDelete) Validator.RuleSet.Validate(objectSpace, obj, ContextIdentifier.Delete.ToString());
        }
    }
}
