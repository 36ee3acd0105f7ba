/*
 * Event data that hands its handlers a string-to-string parameter table, kept as the same
 * dictionary instance the caller passed in.
 */
using System;
using System.Collections.Generic;
namespace Fentania.Editors.Expression
{
    public class CollectParametersEventArgs : EventArgs
    {
        public Dictionary<string, string> ParametersDictionary
        {
            get;
            set;
        }
        public CollectParametersEventArgs(Dictionary<string, string> itemsTable)
        {
            ParametersDictionary = itemsTable;
        }
    }
}
