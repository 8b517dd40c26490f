using System;
using System.Collections.Generic;

namespace BaseGui
{
    /// <summary>
    /// The parameters the data logger polls, in polling order. timeStamp is the start of the last
    /// polling round: a node whose own timeStamp is older was not read in that round.
    /// </summary>
    public class LogDataList : LinkedList<LogData>
    {
        public DateTime timeStamp;
    }
}
