/*
 * Command parameter description that adds a required flag, and the flag decides the help text
 * format.
 */
using System;
using DevExpress.ExpressApp;

namespace Fentania.Commands
{
    public class CommandParameterDescriptionEx : CommandParameterDescription
    {
        public CommandParameterDescriptionEx( string name, string valueName, string description, bool isRequired)
            : base(name, valueName, description)
        {
            IsRequired = isRequired;
        }

        public bool IsRequired { get; private set; }

        public override String ToString()
        {
            // Example: a required parameter prints "file:path - text", while an optional one
            // prints "[file:path] - " followed by the localized Optional resource, a period, and
            // the text.
            if (IsRequired)
                return String.Format("{0}:{1} - {2}", Name, ValueName, Description);
            return String.Format("[{0}:{1}] - {2}. {3}", Name, ValueName, Properties.Resources.Optional, Description);
        }
    }
}
