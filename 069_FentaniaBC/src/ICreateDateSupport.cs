/*
 * Contract for objects carrying a settable creation date and time.
 */
using System;

namespace Fentania.BC
{
    public interface ICreateDateSupport
    {
        DateTime CreationDate { get; set; }
    }
}
