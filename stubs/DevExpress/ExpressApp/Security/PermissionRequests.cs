// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Security {
    // A check asked of the security; requests with equal hash objects get the same answer.
    public interface IPermissionRequest {
        object GetHashObject();
    }

    public abstract class OperationPermissionRequestBase : IPermissionRequest {
        protected OperationPermissionRequestBase(string operation) {
            Operation = operation;
        }
        public string Operation { get; private set; }
        // Whether hash objects are the names themselves (true) or their hash codes.
        public static bool UseStringHashCodeObject { get; set; } = true;
        public abstract object GetHashObject();
    }

    public interface IPermissionRequestProcessor {
        bool IsGranted(IPermissionRequest permissionRequest);
    }

    public abstract class PermissionRequestProcessorBase<T> : IPermissionRequestProcessor where T : IPermissionRequest {
        public abstract bool IsGranted(T permissionRequest);
        bool IPermissionRequestProcessor.IsGranted(IPermissionRequest permissionRequest) {
            return IsGranted((T)permissionRequest);
        }
    }

    // Raised when a security builds the processors that answer requests, one per request type.
    public class CustomizeRequestProcessorsEventArgs : EventArgs {
        public CustomizeRequestProcessorsEventArgs(IDictionary<Type, IPermissionRequestProcessor> processors, IPermissionDictionary permissions) {
            Processors = processors;
            Permissions = permissions;
        }
        public IDictionary<Type, IPermissionRequestProcessor> Processors { get; private set; }
        public IPermissionDictionary Permissions { get; private set; }
    }
}
