/*
 * Event data telling which business operation method had its run canceled, fixed at construction.
 */
#region Using Directives

using System;

#endregion

namespace Fentania.BC.BusinessOperations
{
    public class RunCanceledEventArgs : EventArgs
    {
        public BusinessOperationMethod Method { get; private set; }

        public RunCanceledEventArgs(BusinessOperationMethod method)
        {
            Method = method;
        }
    }
}
