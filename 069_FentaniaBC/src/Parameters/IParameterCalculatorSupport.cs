/*
 * Declares a source of the context object used for parameter calculation.
 */
namespace Fentania.BC.Parameters {
    public interface IParameterCalculatorSupport {
        object GetContext();
    }
}
