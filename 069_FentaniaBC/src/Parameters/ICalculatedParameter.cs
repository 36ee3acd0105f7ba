/*
 * Declares an instance property whose value is computed for a given context, through both a method
 * and an indexer.
 */
using Fentania.BC.DynamicProperties;

namespace Fentania.BC.Parameters {
    /// <summary>
    /// Business Component Extension.
    /// </summary>
    public interface ICalculatedParameter   : IInstanceProperty  {

        object GetCalculatedValue(object context);

        object this[object context] { get; }
    }
}
