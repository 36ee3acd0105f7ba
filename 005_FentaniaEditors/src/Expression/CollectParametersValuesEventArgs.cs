/*
 * Event data that hands its handlers a table of parameter values keyed by name, kept as the
 * instance passed in.
 */
using System;
using System.Collections.Generic;
namespace Fentania.Editors.Expression
{
    public class CollectParametersValuesEventArgs : EventArgs
    {
        public Dictionary<string, object> ParametersDictionary { get; set; }
        public CollectParametersValuesEventArgs(Dictionary<string, object> valuesCollection)
        {
            ParametersDictionary = valuesCollection;
        }
    }
}
