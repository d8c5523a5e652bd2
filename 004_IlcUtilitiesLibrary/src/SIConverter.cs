using System;

namespace IlcUtilitiesLibrary
{
    /// <summary>
    /// Writes a value of one unit with the SI prefix (µ, m, none, k) that brings its magnitude into
    /// 1..999.99, rounded to at most two decimals. Example: 0.1255 with "A" gives "125.5 mA".
    /// </summary>
    public class SIConverter
    {
        private static readonly string[] _prefixes = { "µ", "m", "", "k" };
        private string _unit;

        public SIConverter(string unit)
        {
            _unit = unit;
        }

        public string ConvertToSuitableMagnitudeString(double value)
        {
            // Zero has no magnitude and is written without a prefix.
            int prefixIndex = 2;
            double scaledValue = value;
            if (value != 0)
            {
                // Starts from the smallest prefix and climbs while the rounded value still reaches
                // 1000, so 999.996 mA is written as 1 A.
                prefixIndex = 0;
                scaledValue = value * 1000000D;
                while (prefixIndex < _prefixes.Length - 1 && Math.Abs(Math.Round(scaledValue, 2)) >= 1000D)
                {
                    scaledValue /= 1000D;
                    prefixIndex++;
                }
            }
            return Math.Round(scaledValue, 2).ToString("0.##") + " " + _prefixes[prefixIndex] + _unit;
        }
    }
}
