/*
 * An exception type that only carries a message and adds no state of its own.
 */
using System;

namespace elrivan.assist
{
    /// <summary>
    /// Outlook还没有准备好(例如还没有活动邮箱),稍后再试即可的异常
    /// </summary>
    public class LaterException : Exception
    {
        public LaterException(string message) : base(message)
        {
        }
    }
}
