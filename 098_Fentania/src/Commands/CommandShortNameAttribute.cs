/*
 * Class attribute, at most one per class and not inherited, that gives a command a short name set
 * through its constructor.
 */
using System;

namespace Fentania.Commands
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class CommandShortNameAttribute : Attribute
    {
        public String ShortName { get; private set; }
        
        public CommandShortNameAttribute(String shortName)
        {
            ShortName = shortName;
        }
    }
}
