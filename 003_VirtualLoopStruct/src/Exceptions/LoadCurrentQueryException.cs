/*
 * Exception without message or inner exception; only its type says what failed.
 */
using System;

namespace VirtualLoopStruct.Exceptions
{
    public class LoadCurrentQueryException : Exception
    {
        public LoadCurrentQueryException()
            : base()
        { }
    }
}
