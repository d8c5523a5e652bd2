/*
 * Looks up a localized description for a type in two embedded resource tables of this assembly, a
 * base table and an amendments table, both keyed by the type's Name. A non-empty amendment
 * replaces the base text. Lookups use the culture given at construction, and a null type or
 * missing key yields an empty string instead of null.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace IlcDescriptor
{
    public class DeviceTypeDescriptor
    {
        private ResourceManager _deviceTypeDescriptionsRes;
        private ResourceManager _deviceTypeDescriptionAmendmentsRes;
        private CultureInfo _cultureInfo;

        public DeviceTypeDescriptor(CultureInfo cultureInfo)
        {
            _deviceTypeDescriptionsRes = new ResourceManager("IlcDescriptor.DeviceTypeDescriptions.DeviceTypeDescriptions", Assembly.GetExecutingAssembly());
            _deviceTypeDescriptionAmendmentsRes = new ResourceManager("IlcDescriptor.DeviceTypeDescriptionAmendments.Advanced", Assembly.GetExecutingAssembly());
            _cultureInfo = cultureInfo;
        }

        public string GetDeviceTypeDescription(Type deviceTypeType)
        {
            string deviceTypeDescription = "";

            if (deviceTypeType != null)
            {
                // The key is the short Name without namespace, so two types with the same name in
                // different namespaces share one entry.
                deviceTypeDescription = _deviceTypeDescriptionsRes.GetString(deviceTypeType.Name, _cultureInfo);
                if (deviceTypeDescription == null)
                {
                    deviceTypeDescription = "";
                }
            }

            string deviceTypeDescriptionAmendment = GetDeviceTypeDescriptionAmendment(deviceTypeType);
            // An amendment wins whenever it is non-empty: base "A" with amendment "B" gives "B",
            // while no amendment keeps "A".
            if (deviceTypeDescriptionAmendment != "")
            {
                deviceTypeDescription = deviceTypeDescriptionAmendment;
            }

            return deviceTypeDescription;
        }

        private string GetDeviceTypeDescriptionAmendment(Type deviceTypeType)
        {
            string deviceTypeDescription = "";

            if (deviceTypeType != null)
            {
                deviceTypeDescription = _deviceTypeDescriptionAmendmentsRes.GetString(deviceTypeType.Name, _cultureInfo);
                if (deviceTypeDescription == null)
                {
                    deviceTypeDescription = "";
                }
            }

            return deviceTypeDescription;
        }
    }
}
