/*
 * Declares a domain component that pairs a numerator identifier, a key and a class name with the
 * last value reached, held as a long.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using Fentania.BC.Numerators.Model;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using Fentania.BC.Model;

namespace Fentania.BC.Numerators.DC {
    [DomainComponent]
    public interface IDCNumeratorValue : INumeratorValueSupport { 
        string NumeratorID { get; set; }
        long LastValue { get; set; }
        string Key { get; set; }
        string ClassName { get; set; }
    }

}
