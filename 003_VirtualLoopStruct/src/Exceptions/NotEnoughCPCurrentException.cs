/*
 * Thrown by the worst-case length calculation when total loop current exceeds AValue.
 */
using System;

namespace VirtualLoopStruct.Exceptions
{
    public class NotEnoughCPCurrentException : Exception
    {
        public NotEnoughCPCurrentException()
            : base()
        {}
    }
}
