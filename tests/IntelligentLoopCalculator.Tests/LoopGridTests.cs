/*
 * Drives the main window's loop grid the way a user would: adding rows through the device
 * selection dialog, clicking the add and remove cells, typing quantities and removing the selected
 * row. The internal helpers are shared with other test classes, for example FormWithRows. The
 * tests read the grid's cells and the control's Loop to check rows, loads, the address limit and
 * the rebuild after a removal.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IntelligentLoopCalculator.ProductsSelection;
using Xunit;
using LoopViewControl = IntelligentLoopCalculator.LoopViewAndControl.LoopControl;

namespace IntelligentLoopCalculator.Tests
{
    /// <summary>
    /// The loop grid of the main window: rows from the selection dialog, quantities, removal.
    /// </summary>
    public class LoopGridTests
    {
        /// <summary>
        /// Column indexes in the loop grid. Columns 0 and 1 are never read here.
        /// </summary>
        private const int ADD = 2, REMOVE = 3, QTY = 4, CODE = 5, LOAD = 6, LEDS = 7;

        internal static LoopViewControl LoopControlOf(MainForm form) => UiDriver.Field<LoopViewControl>(form, "_loopControl");

        internal static DataGridView GridOf(LoopViewControl control) => UiDriver.Field<DataGridView>(control, "LoopGrid");

        /// <summary>"Add devices", then in the dialog the given codes and the given button.</summary>
        internal static void AddThroughDialog(LoopViewControl control, string loopCode, string remoteCode, string button = "AddTypeButton")
        {
            // The dialog is modal and blocks PerformClick, so the handler must be registered
            // before the button is clicked. The handler picks the items and closes the dialog.
            var driver = new UiDriver().When<DeviceSelectionForm>(dialog =>
            {
                UiDriver.Field<DevicesListView>(dialog, "_loopDevicesListView").Items.Cast<ListViewItem>().Single(i => i.Text == loopCode).Selected = true;
                // A null remote code selects only the loop product, giving a single-product row
                // such as VMDC100.
                if (remoteCode != null) UiDriver.Field<DevicesListView>(dialog, "_remoteDevicesListView").Items.Cast<ListViewItem>().Single(i => i.Text == remoteCode).Selected = true;
                UiDriver.Field<Button>(dialog, button).PerformClick();
            });
            UiDriver.Field<Button>(control, "ButtonAddDevices").PerformClick();
            Assert.True(driver.Done);
        }

        /// <summary>The main window with two rows at quantity 0: VMDC100 and AXIS-OHX + AC-BS-01.</summary>
        internal static MainForm FormWithRows()
        {
            var form = new MainForm();
            form.Show();
            AddThroughDialog(LoopControlOf(form), "VMDC100", null);
            AddThroughDialog(LoopControlOf(form), "AXIS-OHX", "AC-BS-01");
            return form;
        }

        internal static void Click(DataGridView grid, int column, int row)
        {
            // OnCellClick is protected, so it is invoked through reflection to raise CellClick for
            // one cell. The add and remove columns respond to that event.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
        }

        /// <summary>Types a quantity and leaves the cell, as a user does; false when refused.</summary>
        internal static bool Type(DataGridView grid, int row, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[QTY];
            grid.BeginEdit(true);
            // Leaving the quantity cell commits the edit. If validation refuses the text, the
            // current cell stays on the quantity cell. The edit is then cancelled, so later steps
            // do not start in edit mode.
            grid.EditingControl.Text = text;
            grid.CurrentCell = grid.Rows[row].Cells[CODE];
            bool accepted = grid.CurrentCell.ColumnIndex == CODE;
            if (!accepted) grid.CancelEdit();
            return accepted;
        }

        internal static string[] Row(DataGridView grid, int row)
        {
            // Read as strings in the order quantity, code, load, LEDs.
            return new[] { QTY, CODE, LOAD, LEDS }.Select(c => (string)grid.Rows[row].Cells[c].Value).ToArray();
        }

        [Fact]
        public void AddTypeAddsOneRowPerPairAndCancelAddsNothing() => UiDriver.Run(() =>
        {
            var form = new MainForm();
            form.Show();
            var control = LoopControlOf(form);
            var grid = GridOf(control);

            AddThroughDialog(control, "VMDC100", null);
            // Adding the same product again adds no second row. Cancel adds nothing, so only two
            // rows remain.
            AddThroughDialog(control, "VMDC100", null);
            AddThroughDialog(control, "V100", "VBS100-32", "CancelTypeSelectionButton");
            AddThroughDialog(control, "AXIS-OHX", "AC-BS-01");

            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal(new[] { "0", "VMDC100", "0 A", "x 0" }, Row(grid, 0));
            Assert.Equal(new[] { "0", "AXIS-OHX + AC-BS-01", "0 A", "x 0" }, Row(grid, 1));
            // New rows start at quantity 0, so the loop holds no devices yet.
            Assert.Empty(control.Loop.Devices);
            form.Close();
        });

        [Fact]
        public void QuantitiesChangeByButtonsAndTypingWithinTheLoopAddresses() => UiDriver.Run(() =>
        {
            MainForm form = FormWithRows();
            var control = LoopControlOf(form);
            var grid = GridOf(control);

            Click(grid, ADD, 0);
            Click(grid, ADD, 0);
            Click(grid, REMOVE, 0);
            // Two adds and one remove leave quantity 1.
            Assert.Equal(new[] { "1", "VMDC100", "7 mA", "x 1" }, Row(grid, 0));

            // 239 output modules and one detector fill the loop's 240 addresses.
            Assert.True(Type(grid, 0, "239"));
            Click(grid, ADD, 1);
            Assert.Equal(240, control.Loop.Devices.Count);
            string message = null;
            int violations = 0;
            control.AddressesLimitViolation += (sender, e) => violations++;
            var driver = new UiDriver().WhenMessageBox(text => message = text);
            // The 241st device is refused: a message box appears, the violation event is raised
            // once and the quantity stays at 1.
            Click(grid, ADD, 1);
            Assert.True(driver.Done);
            Assert.Equal(1, violations);
            Assert.Contains("There are not enough free addresses on the loop.", message);
            Assert.Equal("1", Row(grid, 1)[0]);

            Assert.False(Type(grid, 0, "ten"));
            Assert.False(Type(grid, 0, "-1"));
            Assert.True(Type(grid, 0, "9"));
            Assert.Equal(new[] { "9", "VMDC100", "56.2 mA", "x 8" }, Row(grid, 0));
            // Typing 9 shrinks the loop from 240 devices to 9 + 1.
            Assert.Equal(10, control.Loop.Devices.Count);
            form.Close();
        });

        [Fact]
        public void RemoveDevicesDropsTheSelectedRowAndRebuildsTheLoop() => UiDriver.Run(() =>
        {
            MainForm form = FormWithRows();
            var control = LoopControlOf(form);
            var grid = GridOf(control);
            Assert.True(Type(grid, 0, "2"));
            Assert.True(Type(grid, 1, "2"));
            int recreated = 0;
            // A removal should rebuild the loop exactly once.
            control.LoopRecreated += (sender, e) => recreated++;

            // The current cell's row decides which row the button removes.
            grid.CurrentCell = grid.Rows[0].Cells[CODE];
            UiDriver.Field<Button>(control, "ButtonRemoveDevices").PerformClick();

            Assert.Equal(1, recreated);
            Assert.Equal(new[] { "2", "AXIS-OHX + AC-BS-01", "12.29 mA", "x 2" }, Row(grid, 0));
            // Only the remaining row's quantity of 2 is left on the loop.
            Assert.Equal(2, control.Loop.Devices.Count);
            form.Close();
        });
    }
}
