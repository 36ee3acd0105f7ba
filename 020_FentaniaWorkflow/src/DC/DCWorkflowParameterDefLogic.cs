/*
 * Domain logic for DCWorkflowProcessParameter that exposes the ActivityId of the parameter's
 * owning Process, reading it through the Instance held by the base class.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;

using Fentania.DC;

namespace Fentania.Workflow.DC {
    [DomainLogic(typeof(DCWorkflowProcessParameter))]
    public class DCWorkflowParameterDefLogic : DomainLogicBase<DCWorkflowProcessParameter> {
    
        public DCWorkflowParameterDefLogic(DCWorkflowProcessParameter instance) : base(instance) { }
            
        public string ActivityId {
                get {
                    // A parameter with no Process yields an empty string instead of failing on the
                    // null reference.
                    if(Instance.Process == null) {
                        return String.Empty;
                    }
                    return Instance.Process.ActivityId;
                }
        }


    }
}
