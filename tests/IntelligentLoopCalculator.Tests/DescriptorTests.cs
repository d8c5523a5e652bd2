/*
 * Checks the product and device-type descriptors under the invariant culture: codes, descriptions,
 * the amendment that overrides a description, and empty strings for a null type or a type with no
 * entry. It also checks SIConverter's choice of prefix at zero, at the rounding edge and at both
 * ends of the prefix range.
 */
using System.Globalization;
using IlcDescriptor;
using IlcUtilitiesLibrary;
using VirtualLoopStruct.Devices.DeviceTypes;
using VirtualLoopStruct.Devices.Products;
using Xunit;

namespace IntelligentLoopCalculator.Tests
{
    public class DescriptorTests
    {
        [Fact]
        public void ProductAndDeviceTypeTablesGiveCodesDescriptionsAndAmendments()
        {
            var products = new ProductTypeDescriptor(CultureInfo.InvariantCulture);
            Assert.Equal("VMCZ100-ExtPwr", products.GetProductCode(typeof(VMCZ100_ExtPwr_1v0)));
            Assert.Equal("AC-BSB-23R-01", products.GetProductCode(typeof(AC_BSB_23R_01_1v0)));
            Assert.Equal("Loop zone module, external power", products.GetProductDescription(typeof(VMCZ100_ExtPwr_1v0)));
            // AC-BS-01 is one of the Advanced range's own products: its amendment wins.
            Assert.Equal("Advanced remote base sounder, no address", products.GetProductDescription(typeof(AC_BS_01_1v0)));
            // A null type gives an empty string instead of an exception.
            Assert.Equal("", products.GetProductCode(null));
            Assert.Equal("", products.GetProductDescription(null));
            // A base type with no entry in the table also gives an empty string.
            Assert.Equal("", products.GetProductCode(typeof(Detector)));

            var deviceTypes = new DeviceTypeDescriptor(CultureInfo.InvariantCulture);
            Assert.Equal("Call points", deviceTypes.GetDeviceTypeDescription(typeof(CallPoint)));
            Assert.Equal("", deviceTypes.GetDeviceTypeDescription(null));
        }

        [Fact]
        public void SIConverterPicksThePrefixThatBringsTheValueIntoOneTo999()
        {
            var ampere = new SIConverter("A");
            // Zero skips the prefix search and keeps no prefix.
            Assert.Equal("0 A", ampere.ConvertToSuitableMagnitudeString(0));
            Assert.Equal("45 µA", ampere.ConvertToSuitableMagnitudeString(0.000045));
            Assert.Equal("125.5 mA", ampere.ConvertToSuitableMagnitudeString(0.1255));
            // 999996 µA becomes 999.996 mA, which rounds to 1000, so the search climbs once more
            // to 0.999996 A, written as "1".
            Assert.Equal("1 A", ampere.ConvertToSuitableMagnitudeString(0.999996));
            // µ is the smallest prefix, so 0.5 stays below 1 instead of moving further down.
            Assert.Equal("0.5 µA", ampere.ConvertToSuitableMagnitudeString(0.0000005));
            Assert.Equal("1.59 km", new SIConverter("m").ConvertToSuitableMagnitudeString(1593.63));
            // k is the largest prefix and the search stops there, so the value 2000 is left above
            // 999.
            Assert.Equal("2000 km", new SIConverter("m").ConvertToSuitableMagnitudeString(2000000));
        }
    }
}
