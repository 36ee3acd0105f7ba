namespace Fentania.BC.Parameters {
    /// <summary>
    /// An object whose parameters are calculated in the context it supplies.
    /// </summary>
    public interface IObjectWithCalculatedParameters<out TParameter> : IObjectWithParameters<TParameter>, IParameterCalculatorSupport
        where TParameter : ICalculatedParameter {
    }
}
