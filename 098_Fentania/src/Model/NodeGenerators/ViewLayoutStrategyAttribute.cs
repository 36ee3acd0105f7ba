/*
 * Attribute for assemblies, classes or interfaces that records a single Type given at construction
 * and exposes it read-only.
 */
namespace Fentania.Model.NodeGenerators
{
    using System;

    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Interface)]
    public class ViewLayoutStrategyAttribute: Attribute
    {
        private readonly Type _type;

        public Type Type { get { return _type; } }

        public ViewLayoutStrategyAttribute(Type type)
        {
            _type = type;
        }
    }
}
