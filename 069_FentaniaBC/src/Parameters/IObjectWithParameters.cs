/*
 * Declares objects that expose parameters; the out modifier lets a derived parameter type stand in
 * for a base one.
 */
using System.Collections.Generic;

namespace Fentania.BC.Parameters {
    public interface IObjectWithParameters { IEnumerable<DynamicProperties.IInstanceProperty> Parameters { get; } }

    public interface IObjectWithParameters<out TParameter> where TParameter : DynamicProperties.IInstanceProperty { IEnumerable<TParameter> Parameters { get; } }
}
