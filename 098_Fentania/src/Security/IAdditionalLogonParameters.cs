/*
 * Exposes extra logon values as string name/value pairs through a property that cannot be
 * reassigned.
 */
namespace Fentania.Security
{
    using System.Collections.Generic;

    public interface IAdditionalLogonParameters
    {
         Dictionary<string, string> AdditionalParameters { get; }
    }
}
