/*
 * Returns twice the worst-case loop length. The result is positive infinity when the loop is null
 * or empty, or when the worst case is itself unbounded. Exceptions thrown by the worst-case
 * calculation pass through unchanged.
 */
using System;
using VirtualLoopStruct;

namespace VirtualLoopStruct.Functions
{
    public class CalculateDistibuitedCaseLoopLength : LoopFunction
    {
        public CalculateDistibuitedCaseLoopLength(Loop loop) :
            base(loop) { }
        public double Execute()
        {
            double maximumLoopLenght = Double.PositiveInfinity;
            double worstCaseLoopLength;
            if (_loop != null)
            {
                if (_loop.Devices.Count > 0)
                {
                    worstCaseLoopLength = new CalculateWorstCaseLoopLength(_loop).Execute();
                    // Example: a worst case of 1000 gives 2000.
                    if (worstCaseLoopLength != Double.PositiveInfinity)
                    {
                        maximumLoopLenght = worstCaseLoopLength * 2;
                    }
                    else
                    {
                        maximumLoopLenght = Double.PositiveInfinity;
                    }
                }
            }
            return maximumLoopLenght;
        }
    }
}
