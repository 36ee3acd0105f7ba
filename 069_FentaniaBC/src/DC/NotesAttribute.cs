/*
 * Term attribute that tags a member with the term Notes.
 */
using Fentania.Base;

namespace Fentania.BC.DC
{
    public class NotesAttribute : TermAttribute
    {
        public NotesAttribute() :
            base("Notes")
        {
        }
    }
}
