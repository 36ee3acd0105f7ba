/*
 * Domain logic for ContractorGroup that only passes the instance to DomainLogicBase and adds no
 * behaviour of its own.
 */
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.DC;
using Fentania.DC;


namespace Fentania.BCDemo.BusinessObjects.CD
{
    [DomainLogic( typeof( BusinessObjects.CD.ContractorGroup ) )]
    public class ContractorGroup_Logic : DomainLogicBase<ContractorGroup>
    {
        public ContractorGroup_Logic( ContractorGroup instance )
            : base( instance )
        {
        }
    }
}
