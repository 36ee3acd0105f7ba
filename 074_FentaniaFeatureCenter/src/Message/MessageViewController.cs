/*
 * Adds four simple actions targeted at MessageObjectFeature objects. Each one hands the
 * ShowViewParameters from its execute arguments, the application, a fixed severity word and the
 * action's own caption to the MessageObject factory method of matching severity.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using Fentania.FeatureCenter.Persistent;
using Fentania.Utils;

namespace Fentania.FeatureCenter.Message
{
    public partial class MessageViewController : ViewController
    {
        public MessageViewController()
        {
            this.InitializeComponent();

            // Registers the actions created in InitializeComponent; it must follow that call
            // because components is assigned there.
            this.RegisterActions(this.components);
        }

        private void warningMessage_Execute(object sender, SimpleActionExecuteEventArgs e) {
            // The sender is cast to ActionBase to reach the application, and an empty object array
            // is passed as the trailing arguments.
            MessageObject.CreateMessageWarning(e.ShowViewParameters, ((ActionBase)sender).Application, "Warning", e.Action.Caption, new object[0]);
        }

        private void errorMessage_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            MessageObject.CreateMessageError(e.ShowViewParameters, ((ActionBase)sender).Application, "Error", e.Action.Caption, new object[0]);
        }

        private void infoMessage_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            MessageObject.CreateMessageInfo(e.ShowViewParameters, ((ActionBase)sender).Application, "Info", e.Action.Caption, new object[0]);
        }

        private void successMessage_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            MessageObject.CreateMessageSuccess(e.ShowViewParameters, ((ActionBase)sender).Application, "Success", e.Action.Caption, new object[0]);
        }        
    }
}
