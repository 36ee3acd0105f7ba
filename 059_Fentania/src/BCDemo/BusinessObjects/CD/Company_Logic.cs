/*
 * Gives each new Company a LegalAddress: XAF runs AfterConstruction once when the object is
 * created, and it makes a new AddressInfo in the same object space.
 */
using DevExpress.ExpressApp.DC;
using Fentania.BC.CD;
using Fentania.DC;


namespace Fentania.BCDemo.BusinessObjects.CD
{
    [DomainLogic( typeof( BusinessObjects.CD.Company ) )]
    public class Company_Logic : DomainLogicBase<Company>
    {
        public Company_Logic( Company instance )
            : base( instance )
        {
        }

        public void AfterConstruction()
        {
            Instance.LegalAddress = ObjectSpace.CreateObject< AddressInfo >();
        }
    }
}
