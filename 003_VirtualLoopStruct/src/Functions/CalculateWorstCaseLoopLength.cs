/*
 * Finds the longest allowed loop cable as the smallest of three lengths: one from supply voltage,
 * highest minimum device voltage and total current; one from a fixed allowed voltage drop; and one
 * from cable capacitance and resistance. It throws first if the supply voltage does not exceed
 * that minimum, or if total current exceeds AValue. A null or empty loop gives positive infinity.
 */
using VirtualLoopStruct;
using VirtualLoopStruct.Devices.Interfaces;
using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace VirtualLoopStruct.Functions
{
    public class CalculateWorstCaseLoopLength : LoopFunction
    {
        public CalculateWorstCaseLoopLength(Loop loop) :
            base(loop) { }
        public double Execute()
        {
            double maximumLoopLenght = Double.PositiveInfinity;

            if (_loop != null)
            {
                if (_loop.Devices.Count > 0)
                {
                    // CASO PEGGIORE CALCOLO FRA: 
                    //A: CADUTA DI TENSIONE
                    double minimumIndispensableVoltage;

                    minimumIndispensableVoltage = new FetchLoopRequiredMinimumVoltage(_loop).Execute();
                    // Equal voltages also throw, which keeps the numerator of the first length
                    // strictly positive.
                    if (minimumIndispensableVoltage >= _loop.Voltage)
                    {
                        throw new NotEnoughCPVoltageException();
                    }

                    //B: CALCOLO CARICO DI CORRENTE

                    double totCurrentLoad;

                    totCurrentLoad = new CalculateTotalCurrentLoad(_loop).Execute();

                    // A load exactly equal to AValue is accepted.
                    if (totCurrentLoad > _loop.AValue)
                    {
                        throw new NotEnoughCPCurrentException();
                    }

                    //A
                    double worstCaseLoopLengthForMaximumVoltageDrop;

                    // Example with the defaults: voltage 24, minimum 18, current 0.2 and 0.015 per
                    // meter give 6 / 0.2 / 0.015 = 2000, halved to 1000. A total current of 0
                    // gives positive infinity, which leaves the choice to the other two limits.
                    worstCaseLoopLengthForMaximumVoltageDrop = (_loop.Voltage - minimumIndispensableVoltage) / totCurrentLoad / _loop.OhmPerMResValue;
                    worstCaseLoopLengthForMaximumVoltageDrop /= 2;

                    //B
                    double maximumVoltageDropValue, minimumVoltageDropValue, maximumVoltageDropPerMeter;
                    double worstCaseLoopLengthForMaximumAllowedVoltageDrop;

                    maximumVoltageDropValue = 8.0;
                    minimumVoltageDropValue = 4.0;
                    maximumVoltageDropPerMeter = 0.05;
                    // With 0.015 per meter: (8 − 4) / 0.05 / 0.015 ≈ 5333, halved to about 2667.
                    // This limit depends only on cable resistance.
                    worstCaseLoopLengthForMaximumAllowedVoltageDrop = (maximumVoltageDropValue-minimumVoltageDropValue) / maximumVoltageDropPerMeter / _loop.OhmPerMResValue;
                    worstCaseLoopLengthForMaximumAllowedVoltageDrop /= 2;

                    //C
                    
                    double maximumAllowedCapacitance, maximumAllowedRise, maximumAllowedCurrent;

                    maximumAllowedCurrent = 0.0003;
                    maximumAllowedRise = 0.1;
                  
                    // With the defaults 1e-10 and 0.015: sqrt(0.00003 / 1.5e-12) = sqrt(2e7) ≈
                    // 4472, halved to about 2236. The result is compared below as a length.
                    maximumAllowedCapacitance = Math.Sqrt(maximumAllowedCurrent * maximumAllowedRise / (_loop.FPerMCapValue * _loop.OhmPerMResValue)) / 2;

                    // With the example values above, min(1000, 2667, 2236) = 1000, so the
                    // voltage-drop limit decides.
                    maximumLoopLenght = (new List<double> { worstCaseLoopLengthForMaximumVoltageDrop , worstCaseLoopLengthForMaximumAllowedVoltageDrop , maximumAllowedCapacitance }).Min();
                }
            }
            return maximumLoopLenght;
        }
    }
}
