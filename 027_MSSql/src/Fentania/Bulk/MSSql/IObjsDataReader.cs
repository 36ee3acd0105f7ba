/*
 * Data reader that also reports its object count; Save skips passes where NumberOfObjs is zero.
 */
using System.Data;

namespace Fentania.Bulk.MSSql {
    public interface IObjsDataReader : IDataReader{
        int NumberOfObjs{
            get;
        }
    }
}
