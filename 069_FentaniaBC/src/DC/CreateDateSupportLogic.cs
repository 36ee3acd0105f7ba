/*
 * Domain logic for CreateDateSupport components: every newly constructed instance gets
 * CreationDate set to the local current time (DateTime.Now, not UTC).
 */
using System;
using DevExpress.ExpressApp.DC;
using Fentania.DC;

namespace Fentania.BC.DC
{
    [DomainLogic(typeof(CreateDateSupport))]
    public class CreateDateSupportLogic : DomainLogicBase<CreateDateSupport>
    {
        public CreateDateSupportLogic(CreateDateSupport instance) : base(instance)
        {
        }

        public void AfterConstruction()
        {
            Instance.CreationDate = DateTime.Now;
        }
    }
}
