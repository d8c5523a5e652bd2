/*
 * Keeps a grid of device rows, each a loop device type, an optional remote device type and a
 * quantity, and rebuilds a Loop model from it. The +/- cells, typed quantities and the Add/Remove
 * buttons first check that the loop has enough free addresses, using a trial loop built from the
 * grid, and then call Recreate. Recreate runs in a fixed order: refill the loop from the rows, put
 * every device in alarm, switch on alarm LEDs up to the loop's limit, write the load and LED
 * counts back into the grid, then raise LoopRecreated. The grid is the source of truth, and _loop
 * is rebuilt from it on each change.
 */
using IlcDescriptor;
using IlcUtilitiesLibrary;
using IntelligentLoopCalculator.CustomerStyles;
using IntelligentLoopCalculator.Localization;
using IntelligentLoopCalculator.ProductsSelection;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VirtualLoopStruct;
using VirtualLoopStruct.Commands;
using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Devices.DevicePowerSupplyDependencyTypes;
using VirtualLoopStruct.Devices.Interfaces;
using VirtualLoopStruct.Functions;

namespace IntelligentLoopCalculator.LoopViewAndControl
{
    public class LoopControl : UserControl
    {
        /// <summary>
        /// Column indexes shared by every handler; they must match the column order in
        /// InitializeComponent's AddRange and the cell order in CreateRowByType.
        /// </summary>
        private const int LOOP_DEV = 0;
        private const int REM_DEV = 1;
        private const int ADD = 2;
        private const int REMOVE = 3;
        private const int QTY = 4;
        private const int CODE = 5;
        private const int LOAD = 6;
        private const int ALARM_LED_ACTIVE = 7;

        /// <summary>
        /// Orders lists of same-type devices by the current of one device of that type. Two empty
        /// lists compare equal, and an empty list sorts before a non-empty one.
        /// </summary>
        public class DeviceListSorter : IComparer<List<Device>>
        {
            private Loop _loop;
            public DeviceListSorter(Loop loop) { _loop = loop;}
            public int Compare(List<Device> listDevice1, List<Device> listDevice2)
            {
                int result = 0;
                if (listDevice1.Count > 0 && listDevice2.Count > 0)
                {
                    Device device_01 = listDevice1[0];
                    Device device_02 = listDevice2[0];
                    Type type_01 = device_01.GetType();
                    Type type_02 = device_02.GetType();
                    // Fresh instances (each type needs a parameterless constructor) are measured
                    // in place of the loop's own devices, so the comparison neither reads nor
                    // changes their current alarm/LED state.
                    Device newDevice1 = (Device)Activator.CreateInstance(type_01);
                    Device newDevice2 = (Device)Activator.CreateInstance(type_02);
                    new ActivateDeviceCore(newDevice1).Execute();
                    new ActivateAlarmLeds(newDevice1).Execute();
                    new ActivateDeviceCore(newDevice2).Execute();
                    new ActivateAlarmLeds(newDevice2).Execute();
                    double current_01 = new CalculateCurrentLoadLoop(newDevice1).Execute(_loop.Voltage);
                    double current_02 = new CalculateCurrentLoadLoop(newDevice2).Execute(_loop.Voltage);

                    // Example: 0.002 against 0.005 gives -1, so the first list sorts earlier in
                    // ascending order.
                    if (current_01 == current_02) result = 0;
                    if (current_01 > current_02) result = 1;
                    if (current_01 < current_02) result = -1;
                }
                if (listDevice1.Count > 0 && listDevice2.Count == 0) result = 1;
                if (listDevice1.Count == 0 && listDevice2.Count > 0) result = -1;
                return result;
            }
        }

        /// <summary>
        /// Raised with null arguments at the end of every Recreate.
        /// </summary>
        public event EventHandler LoopRecreated;
        /// <summary>
        /// Raised when an add would need more addresses than the loop has free; the quantity is
        /// left unchanged.
        /// </summary>
        public event EventHandler AddressesLimitViolation;

        /// <summary>
        /// Created once in the constructor; RecreateLoop clears and refills this same instance, so
        /// holders of the Loop property see the updates.
        /// </summary>
        private Loop _loop;

        private IContainer components;
        private TableLayoutPanel TableLayoutPanel;
        private Panel PanelCommands;
        private Button ButtonRemoveDevices;
        private Button ButtonAddDevices;
        private DataGridView LoopGrid;
        private DataGridViewTextBoxColumn LoopDeviceTypeCol;
        private DataGridViewTextBoxColumn RemoteDeviceTypeCol;
        private DataGridViewButtonColumn QuantityAddCol;
        private DataGridViewButtonColumn QuantityRemoveCol;
        private DataGridViewTextBoxColumn QuantityCol;
        private DataGridViewTextBoxColumn CodeCol;
        private DataGridViewTextBoxColumn LoadCol;
        private DataGridViewTextBoxColumn AlarmActiveLedsCol;

        public LoopControl()
        {
            InitializeComponent();
            // The style is applied first, and then the captions are localized; the designer's
            // bracketed texts are only placeholders.
            CustomerStyle tableStyle = StyleFactory.Build();
            tableStyle.Apply(LoopGrid);
            CaptionsLocalizer captionsLocalizer = new CaptionsLocalizer(Application.CurrentCulture);
            LoopGrid.Columns[QTY].HeaderCell.Value = captionsLocalizer.Localize("LoopViewAndControl_LoopControl_QuantityCol_HeaderText_Value");
            LoopGrid.Columns[CODE].HeaderCell.Value = captionsLocalizer.Localize("LoopViewAndControl_LoopControl_CodeCol_HeaderText_Value");
            LoopGrid.Columns[LOAD].HeaderCell.Value = captionsLocalizer.Localize("LoopViewAndControl_LoopControl_LoadCol_HeaderText_Value");
            LoopGrid.Columns[ALARM_LED_ACTIVE].HeaderCell.Value = captionsLocalizer.Localize("LoopViewAndControl_LoopControl_AlarmActiveLedsCol_HeaderText_Value");
            ButtonAddDevices.Text = captionsLocalizer.Localize("LoopViewAndControl_LoopControl_ButtonAddDevices_Text");
            ButtonRemoveDevices.Text = captionsLocalizer.Localize("LoopViewAndControl_LoopControl_ButtonRemoveDevices_Text");

            // Uses the same factory as IsOkToAdd, so the trial loop there is configured like the
            // real one.
            _loop = CreateNewLoop();
        }

        private Loop CreateNewLoop()
        {
            return new Loop(240);
        }

        private void LoopGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                // Add 1 device from the current row
                if (e.ColumnIndex == ADD)
                {
                    Type type_01 = (Type)LoopGrid.Rows[e.RowIndex].Cells[LOOP_DEV].Value;
                    // The remote cell is null for rows that have no remote device.
                    Type type_02 = LoopGrid.Rows[e.RowIndex].Cells[REM_DEV].Value != null ? (Type)LoopGrid.Rows[e.RowIndex].Cells[REM_DEV].Value : null;

                    if (IsOkToAdd(type_01, type_02, 1))
                    {
                        // The quantity is stored as a string, e.g. "3" is parsed, becomes 4 and is
                        // written back as "4".
                        int currentValue = int.Parse((string)LoopGrid.Rows[e.RowIndex].Cells[QTY].Value) + 1;
                        string currentDeviceValue = currentValue.ToString();
                        LoopGrid.Rows[e.RowIndex].Cells[QTY].Value = currentDeviceValue;
                    }
                    else
                    {
                        // The quantity stays as it was; Recreate below still runs.
                        if (AddressesLimitViolation != null) AddressesLimitViolation.Invoke(this, null);
                    }

                }
                // Remove 1 device from the current row
                if (e.ColumnIndex == REMOVE)
                {
                    int currentValue = int.Parse((string)LoopGrid.Rows[e.RowIndex].Cells[QTY].Value);
                    // The button never takes a quantity below zero; a click at "0" changes
                    // nothing.
                    if (currentValue > 0)
                    {
                        int valueToBeSet = currentValue - 1;
                        string currentDeviceValueToBeSet = valueToBeSet.ToString();
                        LoopGrid.Rows[e.RowIndex].Cells[QTY].Value = currentDeviceValueToBeSet;
                    }
                }
                // Recreate loop
                if (e.ColumnIndex == ADD || e.ColumnIndex == REMOVE)
                {
                    // Runs after every +/- click, even when the quantity did not change.
                    Recreate();
                }
            }
        }

        /// <summary>
        /// Only an increase is checked against free addresses. Example: committed "2" and typed "5"
        /// gives expectedValue 3, which is checked with IsOkToAdd; typed "1" is accepted; typed
        /// "-1" or non-numeric text sets Cancel, which keeps the cell in edit mode.
        /// </summary>
        private void LoopGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == QTY)
            {
                Exception exc = null;
                try
                {
                    // check if can be parsed to integer
                    int.Parse((string)e.FormattedValue); 
                }
                catch (Exception ex) { exc = ex; }

                if (exc == null)
                {
                    // Parsed again now that the trial parse above succeeded.
                    int newValue = int.Parse((string)e.FormattedValue);
                    int currentValue = int.Parse((string)LoopGrid.Rows[e.RowIndex].Cells[QTY].Value);
                    int expectedValue = newValue - currentValue;
                    if (expectedValue > 0)
                    {
                        Type type_01 = (Type)LoopGrid.Rows[e.RowIndex].Cells[LOOP_DEV].Value;
                        Type type_02 = LoopGrid.Rows[e.RowIndex].Cells[REM_DEV].Value != null ? (Type)LoopGrid.Rows[e.RowIndex].Cells[REM_DEV].Value : null;
                        
                        if (IsOkToAdd(type_01, type_02, expectedValue))
                        {
                            e.Cancel = false;
                            return;
                        }
                        else
                        {
                            e.Cancel = true;
                            // The edit is cancelled first, then listeners are told why.
                            if (AddressesLimitViolation != null) AddressesLimitViolation.Invoke(this, null);
                            return;
                        }
                    }
                    if (expectedValue == 0) { e.Cancel = false; return; }
                    if (expectedValue < 0) { if (newValue < 0) { e.Cancel = true; return; } else { e.Cancel = false; return; } }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Fires only after validation has let the value through, so the new quantity is committed
        /// before the loop is rebuilt.
        /// </summary>
        private void LoopGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Recreate loop
            if (e.RowIndex >= 0 && e.ColumnIndex == QTY) Recreate();
        }

        // Verify if it is ok to add a number of devices without exceeding the maximum number of addresses allowed 
        private bool IsOkToAdd(Type loopDeviceType, Type remoteDeviceType, int instances)
        {
            // True when the free addresses cover the required ones; this is the returned value.
            bool areAddressesExceed = false;

            // Clone the current loop
            Loop loop = CreateNewLoop();
            // The trial loop is filled from the committed grid quantities, so _loop is untouched
            // by the check.
            foreach (DataGridViewRow row in LoopGrid.Rows)
            {
                int quantity = int.Parse((string)row.Cells[QTY].Value);
                loop.Add((Type)row.Cells[LOOP_DEV].Value, (Type)row.Cells[REM_DEV].Value, quantity);
            }

            int freeLoopAddresses = loop.CountFreeAddressOnLoop();
            int expectedAddressesNumber = loop.CountHowManyAddresses(loopDeviceType, remoteDeviceType, instances);

            // Equality counts as fitting: 3 free and 3 needed returns true.
            if (freeLoopAddresses >= expectedAddressesNumber) areAddressesExceed = true;

            return areAddressesExceed;
        }

        // Handles the click on the Add command
        private void ButtonAddDevices_Click(object sender, EventArgs e)
        {
            using DeviceSelectionForm deviceSelectionForm = new DeviceSelectionForm();
            // Modal; nothing is added when the form leaves LoopDeviceType null.
            deviceSelectionForm.ShowDialog();

            if (deviceSelectionForm.LoopDeviceType != null)
            {
                // A pair already in the grid is not added twice. A new row starts at quantity 0,
                // so it needs no address check and no Recreate.
                if (FetchRowByType(deviceSelectionForm.LoopDeviceType, deviceSelectionForm.RemoteDeviceType) == null)
                {
                    DataGridViewRow row = CreateRowByType(deviceSelectionForm.LoopDeviceType, deviceSelectionForm.RemoteDeviceType);
                    LoopGrid.Rows.Add(row);
                }
            }
        }

        // Handles the click on the Remove command
        private void ButtonRemoveDevices_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty, so there is nothing to remove.
            if (LoopGrid.CurrentRow != null)
            {
                // The row's devices leave the loop only when Recreate runs next.
                LoopGrid.Rows.Remove(LoopGrid.CurrentRow);

                // Recreate
                Recreate();
            }
        }

        // Handles the row selection and correspondingly sets the enabled state of the remove button
        private void LoopGrid_SelectionChanged(object sender, EventArgs e)
        {
            // Enables Remove only while a row is current; the button starts disabled in
            // InitializeComponent.
            if (LoopGrid.CurrentRow == null)
            {
                ButtonRemoveDevices.Enabled = false;
            }
            else
            {
                ButtonRemoveDevices.Enabled = true;
            }
        }

        // Scans rows and fetches the first one where the type of Device is found
        private DataGridViewRow FetchRowByType(Type loopDeviceType, Type remoteDeviceType)
        {
            DataGridViewRow result = null;

            // A null loop type always yields null.
            if (loopDeviceType != null && LoopGrid.Rows != null && LoopGrid.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in LoopGrid.Rows)
                {
                    Type type_01 = (Type)row.Cells[LOOP_DEV].Value;
                    Type type_02 = row.Cells[REM_DEV].Value != null ? (Type)row.Cells[REM_DEV].Value : null;
                    // Both types must match exactly; a null remote type matches only rows whose
                    // remote cell is null.
                    if (type_01 == loopDeviceType && type_02 == remoteDeviceType)
                    {
                        result = row;
                        break;
                    }
                }
            }

            return result;
        }

        // Creates the row for the first time
        private DataGridViewRow CreateRowByType(Type loopDeviceType, Type remoteDeviceType)
        {
            // Create the first row
            DataGridViewRow row = null;

            // Returns null when no loop device type is given.
            if (loopDeviceType != null)
            {
                ProductTypeDescriptor descriptor = new ProductTypeDescriptor(Application.CurrentCulture); 

                // Instantiate a new row
                row = new DataGridViewRow();
                // Eight cells, added in column order so the index constants address them.
                row.Cells.Add(new DataGridViewTextBoxCell());
                row.Cells.Add(new DataGridViewTextBoxCell());
                row.Cells.Add(new DataGridViewButtonCell());
                row.Cells.Add(new DataGridViewButtonCell());
                row.Cells.Add(new DataGridViewTextBoxCell());
                row.Cells.Add(new DataGridViewTextBoxCell());
                row.Cells.Add(new DataGridViewTextBoxCell());
                row.Cells.Add(new DataGridViewTextBoxCell());

                // Set cell style 
                row.Cells[QTY].Style.BackColor = System.Drawing.SystemColors.Window;
               
                // Set device type and remote device type to the row
                row.Cells[LOOP_DEV].Value = loopDeviceType;
                row.Cells[REM_DEV].Value = remoteDeviceType;
                // The texts shown on the +/- button cells.
                row.Cells[ADD].Value = "+";
                row.Cells[REMOVE].Value = "-";
                // Stored as the string "0" because every reader parses it with
                // int.Parse((string)...).
                row.Cells[QTY].Value = "0";

                // The loop device's code, followed by " + " and the remote device's code when
                // there is one.
                row.Cells[CODE].Value = descriptor.GetProductCode(loopDeviceType) + (remoteDeviceType != null ? " + " + descriptor.GetProductCode(remoteDeviceType) : "");
                // Placeholders until the first Recreate fills them in.
                row.Cells[LOAD].Value = "0 A";
                row.Cells[ALARM_LED_ACTIVE].Value = "x 0";
            }

            return row;
        }
        
        /// <summary>
        /// Each step works on the state left by the one before it: the LED pass needs the alarmed
        /// devices, and the grid is written last so it shows the final LED state.
        /// </summary>
        public void Recreate()
        {
            RecreateLoop();
            SendLoopInAlarm();
            ActivateAlarmLeds();
            CompleteLoopGrid();

            if (LoopRecreated != null) LoopRecreated.Invoke(this, null);
        }

        // Loop creation
        private void RecreateLoop()
        {
            if (_loop != null)
            {
                // Cleared and refilled from every row, rows at quantity 0 included, so the loop
                // always mirrors the grid.
                _loop.Devices.Clear();
                if (LoopGrid.Rows.Count > 0)
                {
                    foreach (DataGridViewRow row in LoopGrid.Rows)
                    {
                        // Dump from grid to loop
                        Type type_01 = (Type)row.Cells[LOOP_DEV].Value;
                        Type type_02 = row.Cells[REM_DEV].Value != null ? (Type)row.Cells[REM_DEV].Value : null;
                        int quantity = int.Parse((string)row.Cells[QTY].Value);
                        _loop.Add(type_01, type_02, quantity);
                    }
                }
            }
        }

        // Send in alarm all loop devices including those devices under remote that are fed by the loop
        private void SendLoopInAlarm()
        {
            if (_loop != null && _loop.Devices.Count > 0)
            {
                foreach (Device device in _loop.Devices)
                {
                    // Remote core activation runs twice, first with the LoopType argument and then
                    // with the RemoteType argument, with the device outputs activated between the
                    // two.
                    new ActivateDeviceCore(device).Execute();
                    new ActivateRemoteCore(device).Execute(typeof(LoopType));
                    new ActivateOutput(device).Execute();
                    new ActivateRemoteCore(device).Execute(typeof(RemoteType));
                    new ActivateRemoteOutput(device).Execute();
                }
            }
        }
        
        // Activates the remote alarm leds for all devices
        // Every time the number of leds active exceeds the maximum number of leds allowed, the proper device is reverted to idle.
        // This algorithm raises the max number of device that can be active to the maximum.
        // -- Sort loop devices based on current absorbed in order have the algorithm to run effectively 
        //    and consistently based on the actual current absorbed, NOT the order of loop grid rows
        // -- Scan all loop grid rows
        // .. -- Get device type
        // .. -- Get remote device type
        // .. -- Get quantity
        // .. -- Add to the list in order to be sorted 

        // !!!! Only for devices that implement VirtualLoopStruct.Devices.Interfaces.IAlarmLedsActivable

        // .. -- If not is a null device and the quantity > 0
        // .. -- Fetch a list of devices filtering for device type and remote device type
        // .. -- If fetched list is not empty than add it to a sortable list of device lists

        // -- Sort the list of lists of devices in ascendant order: first empty then not empty lists and the lowest current absorber first

        // -- Reverse sorting list in order to allow algorithm to get devices with the highest current absorbed activated first
        // -- Scan all device lists
        // .. -- Scan all devices in the current list
        // .. -- Execute activation of alarm leds for the current device
        // .. -- Fetch number of alarm leds active for the loop
        // .. -- If alarm leds are over the limit then execute a roll back command line.
        //    Otherwise do nothing
        private void ActivateAlarmLeds()
        {
            // Needs both devices in the loop and rows in the grid.
            if (_loop != null && _loop.Devices.Count > 0 && LoopGrid.Rows.Count > 0)
            {
                // Sort loop device by quantity of current absorbed descending
                List<List<Device>> deviceListSortable = new List<List<Device>>();
                foreach (DataGridViewRow row in LoopGrid.Rows)
                {
                    // Dump from grid to loop
                    Type type_01 = (Type)row.Cells[LOOP_DEV].Value;
                    Type type_02 = row.Cells[REM_DEV].Value != null ? (Type)row.Cells[REM_DEV].Value : null;
                    int quantity = int.Parse((string)row.Cells[QTY].Value);
                    // A throwaway instance is made only to test for IAlarmLedsActivable; this
                    // needs a parameterless constructor.
                    if (type_01 != null && quantity > 0 && (Device)Activator.CreateInstance(type_01) is IAlarmLedsActivable)
                    {
                        List<Device> cDeviceList = _loop.FetchByType(type_01, type_02);
                        // One list per row; empty lists are skipped, so the sorter only ever sees
                        // non-empty lists here.
                        if (cDeviceList.Count > 0) deviceListSortable.Add(cDeviceList);
                    }
                }

                // Sort devices based on current load absorbed
                deviceListSortable.Sort(new DeviceListSorter(_loop));

                // Reverse sort to address devices with highest current absorber first
                deviceListSortable.Reverse();

                // Send in alarm all devices in loop with highest current absorber first
                foreach (List<Device> cDeviceList in deviceListSortable)
                {
                    foreach (Device cDevice in cDeviceList)
                    {
                        // The command is kept so this device's activation can be undone.
                        ActivateAlarmLeds command = new ActivateAlarmLeds(cDevice);
                        command.Execute();

                        int numberOfActiveLeds = new FetchNumberOfActiveLedsOfLoop(_loop).Execute();
                        // The limit is checked after each device, not once per list. Example: with
                        // a limit of 10, a device that raises the count from 10 to 11 is rolled
                        // back, and the devices after it are still tried.
                        if (numberOfActiveLeds > _loop.MaximumNumberOfActiveLedsValue)
                        {
                            command.RollBack();
                        }

                    }
                }
            }
        }

        // Completes the grid by scanning rows, fetching the loop in order to obtain the current absorbed values and update the grid cells
        private void CompleteLoopGrid()
        {
            // Formats amperes with a magnitude suffix suited to the value.
            SIConverter adaptor = new SIConverter("A");
            foreach (DataGridViewRow row in LoopGrid.Rows)
            {
                Type type_01 = (Type)row.Cells[LOOP_DEV].Value;
                Type type_02 = row.Cells[REM_DEV].Value != null ? (Type)row.Cells[REM_DEV].Value : null;

                // All loop devices created for this row's type pair.
                List<Device> foundDevices = _loop.FetchByType(type_01, type_02);

                double current_01 = 0;
                int numberOfAlarmActiveLeds = 0;
                foreach (Device cDevice in foundDevices)
                {
                    // Get remote current for each device found
                    current_01 += new CalculateCurrentLoadLoopRemote(cDevice).Execute(_loop.Voltage);

                    // Get number of alarm active leds
                    numberOfAlarmActiveLeds += new FetchNumberOfActiveLedsOfDevice(cDevice).Execute();
                }

                row.Cells[LOAD].Value = adaptor.ConvertToSuitableMagnitudeString(current_01);
                // Shown as "x N", the total active LEDs across the row's devices.
                row.Cells[ALARM_LED_ACTIVE].Value = "x " + numberOfAlarmActiveLeds.ToString();
            }
        }

        // Exposes _loop field as a readonly property
        public Loop Loop
        {
            // The same instance that Recreate refills, not a copy.
            get { return _loop; }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components, then the base control.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid is above a fixed 60-pixel command panel, the two type columns
        /// are hidden, and users cannot add or delete rows directly, so rows change only through
        /// the Add/Remove buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableLayoutPanel = new TableLayoutPanel();
            this.PanelCommands = new Panel();
            this.ButtonRemoveDevices = new Button();
            this.ButtonAddDevices = new Button();
            this.LoopGrid = new DataGridView();
            this.LoopDeviceTypeCol = new DataGridViewTextBoxColumn();
            this.RemoteDeviceTypeCol = new DataGridViewTextBoxColumn();
            this.QuantityAddCol = new DataGridViewButtonColumn();
            this.QuantityRemoveCol = new DataGridViewButtonColumn();
            this.QuantityCol = new DataGridViewTextBoxColumn();
            this.CodeCol = new DataGridViewTextBoxColumn();
            this.LoadCol = new DataGridViewTextBoxColumn();
            this.AlarmActiveLedsCol = new DataGridViewTextBoxColumn();
            this.TableLayoutPanel.SuspendLayout();
            this.PanelCommands.SuspendLayout();
            ((ISupportInitialize)(this.LoopGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // TableLayoutPanel
            // 
            this.TableLayoutPanel.ColumnCount = 1;
            this.TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.TableLayoutPanel.Controls.Add(this.PanelCommands, 0, 1);
            this.TableLayoutPanel.Controls.Add(this.LoopGrid, 0, 0);
            this.TableLayoutPanel.Dock = DockStyle.Fill;
            this.TableLayoutPanel.Location = new Point(0, 0);
            this.TableLayoutPanel.Name = "TableLayoutPanel";
            this.TableLayoutPanel.RowCount = 2;
            this.TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.TableLayoutPanel.Size = new Size(523, 336);
            this.TableLayoutPanel.TabIndex = 0;
            // 
            // PanelCommands
            // 
            this.PanelCommands.BorderStyle = BorderStyle.FixedSingle;
            this.PanelCommands.Controls.Add(this.ButtonRemoveDevices);
            this.PanelCommands.Controls.Add(this.ButtonAddDevices);
            this.PanelCommands.Dock = DockStyle.Fill;
            this.PanelCommands.Location = new Point(3, 279);
            this.PanelCommands.Name = "PanelCommands";
            this.PanelCommands.Size = new Size(517, 54);
            this.PanelCommands.TabIndex = 0;
            // 
            // ButtonRemoveDevices
            // 
            this.ButtonRemoveDevices.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ButtonRemoveDevices.Enabled = false;
            this.ButtonRemoveDevices.FlatStyle = FlatStyle.Flat;
            this.ButtonRemoveDevices.Font = new Font("Microsoft Sans Serif", 12F);
            this.ButtonRemoveDevices.Location = new Point(266, 5);
            this.ButtonRemoveDevices.Name = "ButtonRemoveDevices";
            this.ButtonRemoveDevices.Size = new Size(120, 44);
            this.ButtonRemoveDevices.TabIndex = 1;
            this.ButtonRemoveDevices.Text = "[Remove]";
            this.ButtonRemoveDevices.UseVisualStyleBackColor = true;
            this.ButtonRemoveDevices.Click += new EventHandler(this.ButtonRemoveDevices_Click);
            // 
            // ButtonAddDevices
            // 
            this.ButtonAddDevices.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ButtonAddDevices.FlatStyle = FlatStyle.Flat;
            this.ButtonAddDevices.Font = new Font("Microsoft Sans Serif", 12F);
            this.ButtonAddDevices.Location = new Point(392, 5);
            this.ButtonAddDevices.Name = "ButtonAddDevices";
            this.ButtonAddDevices.Size = new Size(120, 44);
            this.ButtonAddDevices.TabIndex = 0;
            this.ButtonAddDevices.Text = "[Add]";
            this.ButtonAddDevices.UseVisualStyleBackColor = true;
            this.ButtonAddDevices.Click += new EventHandler(this.ButtonAddDevices_Click);
            // 
            // LoopGrid
            // 
            this.LoopGrid.AllowUserToAddRows = false;
            this.LoopGrid.AllowUserToDeleteRows = false;
            this.LoopGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.LoopGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.LoopGrid.Columns.AddRange(new DataGridViewColumn[] {
                this.LoopDeviceTypeCol,
                this.RemoteDeviceTypeCol,
                this.QuantityAddCol,
                this.QuantityRemoveCol,
                this.QuantityCol,
                this.CodeCol,
                this.LoadCol,
                this.AlarmActiveLedsCol});
            this.LoopGrid.Dock = DockStyle.Fill;
            this.LoopGrid.Location = new Point(3, 3);
            this.LoopGrid.Name = "LoopGrid";
            this.LoopGrid.RowHeadersVisible = false;
            this.LoopGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.LoopGrid.Size = new Size(517, 270);
            this.LoopGrid.TabIndex = 1;
            this.LoopGrid.CellClick += new DataGridViewCellEventHandler(this.LoopGrid_CellClick);
            this.LoopGrid.CellEndEdit += new DataGridViewCellEventHandler(this.LoopGrid_CellEndEdit);
            this.LoopGrid.CellValidating += new DataGridViewCellValidatingEventHandler(this.LoopGrid_CellValidating);
            this.LoopGrid.SelectionChanged += new EventHandler(this.LoopGrid_SelectionChanged);
            // 
            // LoopDeviceTypeCol
            // 
            this.LoopDeviceTypeCol.HeaderText = "[Loop Device Type]";
            this.LoopDeviceTypeCol.Name = "LoopDeviceTypeCol";
            this.LoopDeviceTypeCol.ReadOnly = true;
            this.LoopDeviceTypeCol.Visible = false;
            // 
            // RemoteDeviceTypeCol
            // 
            this.RemoteDeviceTypeCol.HeaderText = "[Remote Device Type]";
            this.RemoteDeviceTypeCol.Name = "RemoteDeviceTypeCol";
            this.RemoteDeviceTypeCol.ReadOnly = true;
            this.RemoteDeviceTypeCol.Visible = false;
            // 
            // QuantityAddCol
            // 
            this.QuantityAddCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.QuantityAddCol.FillWeight = 61.31184F;
            this.QuantityAddCol.HeaderText = "";
            this.QuantityAddCol.Name = "QuantityAddCol";
            this.QuantityAddCol.ReadOnly = true;
            this.QuantityAddCol.Width = 21;
            // 
            // QuantityRemoveCol
            // 
            this.QuantityRemoveCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.QuantityRemoveCol.FillWeight = 53.29949F;
            this.QuantityRemoveCol.HeaderText = "";
            this.QuantityRemoveCol.Name = "QuantityRemoveCol";
            this.QuantityRemoveCol.ReadOnly = true;
            this.QuantityRemoveCol.Width = 21;
            // 
            // QuantityCol
            // 
            this.QuantityCol.FillWeight = 75F;
            this.QuantityCol.HeaderText = "[Quantity]";
            this.QuantityCol.Name = "QuantityCol";
            // 
            // CodeCol
            // 
            this.CodeCol.FillWeight = 75F;
            this.CodeCol.HeaderText = "[Code]";
            this.CodeCol.Name = "CodeCol";
            this.CodeCol.ReadOnly = true;
            // 
            // LoadCol
            // 
            this.LoadCol.FillWeight = 75F;
            this.LoadCol.HeaderText = "[Load]";
            this.LoadCol.Name = "LoadCol";
            this.LoadCol.ReadOnly = true;
            // 
            // AlarmActiveLedsCol
            // 
            this.AlarmActiveLedsCol.HeaderText = "[Alarm active leds]";
            this.AlarmActiveLedsCol.Name = "AlarmActiveLedsCol";
            this.AlarmActiveLedsCol.ReadOnly = true;
            // 
            // LoopControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.TableLayoutPanel);
            this.Name = "LoopControl";
            this.Size = new Size(523, 336);
            this.TableLayoutPanel.ResumeLayout(false);
            this.PanelCommands.ResumeLayout(false);
            ((ISupportInitialize)(this.LoopGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
