/*
 * A named, titled state exposing a StatusTypes value and two boolean flags.
 */
using Fentania.Base;

namespace Fentania.BC
{
    public interface IState : INameSupport, ITitleSupport
    {
        StatusTypes Status { get; }

        bool ModifyStatus { get; }

        bool ReadOnly { get; }
    }
}
