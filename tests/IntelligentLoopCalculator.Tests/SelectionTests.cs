/*
 * Opens the device selection dialog and checks that its loop list matches the catalogue grouped by
 * type. Choosing a loop device fills the remote list for it, and both detail grids show the chosen
 * device's loads. Add then returns the chosen pair as product types. Rows and Item read the grids
 * and lists by their displayed text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IntelligentLoopCalculator.ProductsSelection;
using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Devices.Products;
using Xunit;

namespace IntelligentLoopCalculator.Tests
{
    public class SelectionTests
    {
        private static string[] Rows(DataGridView grid)
        {
            // Joins the first two cells as "name: value", the form the expected arrays use.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + ": " + r.Cells[1].Value).ToArray();
        }

        private static ListViewItem Item(ListView list, string code)
        {
            // Single fails the test if the code is missing or listed twice.
            return list.Items.Cast<ListViewItem>().Single(i => i.Text == code);
        }

        [Fact]
        public void DialogListsTheCatalogueByTypeShowsTheDetailsAndGivesTheChosenPair() => UiDriver.Run(() =>
        {
            var form = new DeviceSelectionForm();
            form.Show();
            var loopList = UiDriver.Field<DevicesListView>(form, "_loopDevicesListView");
            var remoteList = UiDriver.Field<DevicesListView>(form, "_remoteDevicesListView");
            var loopDetail = UiDriver.Field<DeviceDetailGrid>(form, "_loopDeviceDetailGrid");
            var remoteDetail = UiDriver.Field<DeviceDetailGrid>(form, "_remoteDeviceDetailGrid");

            Assert.Equal(new LoopProductsCatalog().Count, loopList.Items.Count);
            Assert.Equal("Output modules", Item(loopList, "VMDC100").Group.Header);
            Assert.Equal("Loop output module, red, green and amber output LEDs, loop powered", Item(loopList, "VMDC100").SubItems[1].Text);
            Assert.Equal(12, loopList.Groups.Count);
            // Add stays disabled until a loop device is selected.
            Assert.False(UiDriver.Field<Button>(form, "AddTypeButton").Enabled);

            Item(loopList, "VMDC100").Selected = true;
            // VMDC100 offers no remote device, so the remote list stays empty.
            Assert.Empty(remoteList.Items);
            Assert.Equal(new[] { "Code: VMDC100", "Description: Loop output module, red, green and amber output LEDs, loop powered", "Sby Load: 200 µA", "Or Load: 7 mA", "Og Load: 6 mA", "Oa Load: 7 mA", "Or+Og Load: 12.8 mA", "All loads: 19.6 mA" }, Rows(loopDetail));

            Item(loopList, "V100").Selected = true;
            Assert.Equal(new[] { "VBS100-32", "VBS100-32-AV" }, remoteList.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
            Assert.Equal(new[] { "Code: V100", "Description: Detector with isolator, red and green LEDs and remote output", "Sby Load: 70 µA", "Ir Load: 5 mA", "Ig Load: 12 mA", "Ir+Ig Load: 16.93 mA", "All loads: 16.93 mA" }, Rows(loopDetail));
            Item(remoteList, "VBS100-32").Selected = true;
            Assert.Equal(new[] { "Code: VBS100-32", "Description: Remote powered base sounder, no address", "Sby Load: 0 A", "Out Load: 9.5 mA", "All loads: 9.5 mA" }, Rows(remoteDetail));

            // The dialog returns the chosen pair as product types, not codes.
            UiDriver.Field<Button>(form, "AddTypeButton").PerformClick();
            Assert.Equal(typeof(V100_1v0), form.LoopDeviceType);
            Assert.Equal(typeof(VBS100_32_1v0), form.RemoteDeviceType);
        });
    }
}
