/*
 * Defines a catalog of loop product types by extending List<Type> and filling it in the
 * constructor. Each new catalog holds the same 51 Type objects in a fixed insertion order, so
 * index positions follow the order of the Add calls. It stores types rather than instances, so no
 * product constructor runs when a catalog is built. Because it is a plain List, callers can still
 * add, remove or reorder entries afterwards, and nothing blocks a duplicate.
 */
using System;
using System.Collections.Generic;

namespace VirtualLoopStruct.Devices.Products
{
    public class LoopProductsCatalog : List<Type>
    {
        /// <summary>
        /// Runs the base List constructor and then the 51 Add calls, giving each new catalog its
        /// own separately filled list.
        /// </summary>
        public LoopProductsCatalog() : base()
        {
            // The order here sets each type's index in the list. Inserting a line shifts the index
            // of every type after it.
            Add(typeof(VCP100_1v0));
            Add(typeof(ALCP100_1v0));
            Add(typeof(VWCP100_1v0));
            Add(typeof(VMCZ100_ExtPwr_1v0));
            Add(typeof(VMCZ100_LoopPwr_1v0));
            Add(typeof(LVMX_1v0));
            Add(typeof(V100_1v0));
            Add(typeof(V200_1v0));
            Add(typeof(V350_1v0));
            // Of the products defined in this document, only the three AXIS_*X detectors here and
            // the two ALBLS100_32 outputs below appear in the catalog.
            Add(typeof(AXIS_HTX_1v0));
            Add(typeof(AXIS_OHX_1v0));
            Add(typeof(AXIS_OPX_1v0));
            Add(typeof(LV100_1v0));
            Add(typeof(LV200_1v0));
            Add(typeof(LV350_1v0));
            Add(typeof(AXIS_HT_1v0));
            Add(typeof(AXIS_OH_1v0));
            Add(typeof(AXIS_OP_1v0));
            Add(typeof(VMI100_1v0));
            Add(typeof(VMMI100_1v0));
            Add(typeof(VMDI100_1v0));
            Add(typeof(VMIC100_1v0));
            Add(typeof(VMIC120_1v0));
            Add(typeof(VMMIC100_1v0));
            Add(typeof(VMMIC120_1v0));
            Add(typeof(VMDIC100_1v0));
            Add(typeof(VMDIC120_1v0));
            Add(typeof(VMIC404_1v0));
            Add(typeof(VMIC422_1v0));
            Add(typeof(VMIC602_1v0));
            Add(typeof(VMC100_1v0));
            Add(typeof(VMC120_1v0));
            Add(typeof(VMMC100_1v0));
            Add(typeof(VMMC120_1v0));
            Add(typeof(VMDC100_1v0));
            Add(typeof(VMDC120_1v0));
            Add(typeof(VBLS100_32_1v0));
            // ALBLS100_32_1v0 is the addressable, directly activable sounder. The remote-only
            // ALBS100_32 types are not listed in this catalog.
            Add(typeof(ALBLS100_32_1v0));
            Add(typeof(ALWS_MOD_CWS100_1v0));
            Add(typeof(VLS100_1v0));
            Add(typeof(VWLS100_1v0));
            Add(typeof(VLS100_H_1v0));
            Add(typeof(VBLS100_32_AV_1v0));
            // The addressable SounderVADIndicator counterpart, with one intelligent address and
            // isolators built with 0.5.
            Add(typeof(ALBLS100_32_AV_1v0));
            Add(typeof(ALWS_MOD_CWS100_AV_1v0));
            Add(typeof(VLS100_AV_1v0));
            Add(typeof(VWLS100_AV_1v0));
            Add(typeof(VW2W100_1v0));
            Add(typeof(TW_MTI_01_1v0));
            Add(typeof(TW_MTI_01_ExtPwr_1v0));
            Add(typeof(VFI100_1v0));
        }
    }
}
