using System;
using System.Collections.Generic;

namespace VirtualLoopStruct.Devices.DeviceTypes
{
    /// <summary>
    /// Catálogo de tipos de dispositivos.
    /// </summary>
    public class DeviceTypeCatalog : List<Type>
    {
        /// <summary>
        /// Constructor del catálogo de tipos de dispositivos.
        /// </summary>
        public DeviceTypeCatalog()
        {
            // List order is insertion order. Code that reads the catalog by index depends on this
            // order.
            Add(typeof(Detector));
            Add(typeof(DetectorLite));
            Add(typeof(CallPoint));
            Add(typeof(InputModule));
            Add(typeof(OutputModule));
            Add(typeof(InputOutputModule));
            Add(typeof(ConventionalZoneModule));
            Add(typeof(Sounder));
            Add(typeof(SounderVADIndicator));
            Add(typeof(VADIndicator));
            Add(typeof(Translator));
            Add(typeof(OtherDevice));
        }
    }
}
