using DevExpress.ExpressApp.DC;

namespace Fentania.BC.Numerators.DC {
    /// <summary>
    /// A number given up by a deleted object, kept per numerator and key until it is used again.
    /// </summary>
    [DomainComponent]
    public interface IDCMissingNumber {
        string NumeratorID { get; set; }
        string Key { get; set; }
        long Index { get; set; }
    }
}
