/*
 * Event data naming the method and operation whose result view is about to be shown, handing
 * handlers the ShowViewParameters object they can change.
 */
using System;
using DevExpress.ExpressApp;

namespace Fentania.BC.BusinessOperations
{
    public class CustomizeResultViewParametersEventArgs : EventArgs, IBusinessOperationEventArgs
    {
        public CustomizeResultViewParametersEventArgs(BusinessOperationMethod method, IBusinessOperation businessOperation, ShowViewParameters showViewParameters)
        {
            Method = method;
            BusinessOperation = businessOperation;
            ShowViewParameters = showViewParameters;
        }

        public BusinessOperationMethod Method { get; private set; }

        public IBusinessOperation BusinessOperation { get; private set; }

        public ShowViewParameters ShowViewParameters { get; private set; }
    }
}
