using System.Collections.Generic;
using System.Linq;
using Keysight.Uxm.Platform.Messages.Messages;

namespace Keysight.Uxm.Platform.Messages.Filters
{
    /// <summary>
    /// Decides whether a message is kept out of the log.
    /// </summary>
    public interface IMessageFilter
    {
        bool IsFiltered(ILogDecoder msg);
    }

    /// <summary>
    /// A message is filtered when any filter of the list takes it.
    /// </summary>
    public class FilterList : List<IMessageFilter>
    {
        public bool IsFiltered(ILogDecoder msg)
        {
            return this.Any(filter => filter.IsFiltered(msg));
        }
    }
}
