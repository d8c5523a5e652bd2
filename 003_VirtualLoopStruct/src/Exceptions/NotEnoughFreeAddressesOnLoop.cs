/*
 * Thrown by Loop.Add when a batch needs more addresses than are free.
 */
using System;

namespace VirtualLoopStruct.Exceptions
{
    public class NotEnoughFreeAddressesOnLoop : Exception
    {
        public NotEnoughFreeAddressesOnLoop()
            : base()
        {}
    }
}
