/*
 * Thrown when the highest device minimum voltage reaches or exceeds the loop voltage.
 */
using System;

namespace VirtualLoopStruct.Exceptions
{
    public class NotEnoughCPVoltageException : Exception
    {
        public NotEnoughCPVoltageException()
            : base()
        { }
    }
}
