/*
 * Fills a two-column grid describing one product type. InsertData clears the rows, then adds the
 * code, the description and a standby load. After that it adds one load row per part the product
 * has, combined rows for red-and-green LED pairs, and a row with every part on. Each load row
 * comes from AddLoadRow, which builds a fresh instance, switches on its core, applies the row's
 * lambda and measures the load at 24 V. Because each row uses its own instance, the rows never
 * affect one another. The type must derive from Device and have a public parameterless
 * constructor, since both InsertData and AddLoadRow create instances through Activator.
 */
using System;
using System.Windows.Forms;
using IlcDescriptor;
using IlcUtilitiesLibrary;
using IntelligentLoopCalculator.Localization;
using VirtualLoopStruct.Commands;
using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Devices.Interfaces;
using VirtualLoopStruct.Functions;

namespace IntelligentLoopCalculator.ProductsSelection
{
    /// <summary>
    /// Read-only caption and value rows describing one product type: its code, its description
    /// and the loads at 24 V of a fresh instance with its core and each of its parts switched on.
    /// </summary>
    public class DeviceDetailGrid : DataGridView
    {
        /// <summary>
        /// Every row is measured at this fixed voltage, not at any loop's voltage.
        /// </summary>
        private const double VOLTAGE = 24D;

        #region Initialization
        public DeviceDetailGrid()
        {
            Dock = DockStyle.Fill;
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            ColumnHeadersVisible = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Captions go in the first column and values in the second. Column headers are hidden,
            // so the header texts stay empty.
            Columns.Add("CaptionCol", "");
            Columns.Add("ValueCol", "");
        }
        #endregion

        #region Operations
        /// <summary>
        /// A null type only empties the grid.
        /// </summary>
        public void InsertData(Type productType)
        {
            // Clearing first makes a repeated call replace the rows instead of appending to them.
            Rows.Clear();

            if (productType != null)
            {
                CaptionsLocalizer localizer = new CaptionsLocalizer(Application.CurrentCulture);
                ProductTypeDescriptor productDescriptor = new ProductTypeDescriptor(Application.CurrentCulture);

                Rows.Add(localizer.Localize("ProductsSelection_DeviceDetailGrid_ProdCodeText"), productDescriptor.GetProductCode(productType));
                Rows.Add(localizer.Localize("ProductsSelection_DeviceDetailGrid_ProdDescrText"), productDescriptor.GetProductDescription(productType));
                // The empty lambda leaves only the core on, which gives the standby load.
                AddLoadRow(localizer.Localize("ProductsSelection_DeviceDetailGrid_SbyLoad24Text"), productType, device => { });

                // A part the product lacks gets no row: the instance is asked for the interface
                // that switches the part.
                Device sample = (Device)Activator.CreateInstance(productType);
                // These four flags are kept because the combined rows below need them. The amber
                // and output checks appear only once each, so they stay inline.
                bool hasIr = sample is IInputRedLedActivable;
                bool hasIg = sample is IInputGreenLedActivable;
                bool hasOr = sample is IOutputRedLedActivable;
                bool hasOg = sample is IOutputGreenLedActivable;

                if (hasIr) AddLoadRow(localizer.Localize("ProductsSelection_DeviceDetailGrid_IrLoad24Text"), productType, device => new ActivateInputRedLed(device).Execute());
                if (hasIg) AddLoadRow(localizer.Localize("ProductsSelection_DeviceDetailGrid_IgLoad24Text"), productType, device => new ActivateInputGreenLed(device).Execute());
                if (sample is IInputAmberLedActivable) AddLoadRow(localizer.Localize("ProductsSelection_DeviceDetailGrid_IaLoad24Text"), productType, device => new ActivateInputAmberLed(device).Execute());
                if (hasOr) AddLoadRow(localizer.Localize("ProductsSelection_DeviceDetailGrid_OrLoad24Text"), productType, device => new ActivateOutputRedLed(device).Execute());
                if (hasOg) AddLoadRow(localizer.Localize("ProductsSelection_DeviceDetailGrid_OgLoad24Text"), productType, device => new ActivateOutputGreenLed(device).Execute());
                if (sample is IOutputAmberLedActivable) AddLoadRow(localizer.Localize("ProductsSelection_DeviceDetailGrid_OaLoad24Text"), productType, device => new ActivateOutputAmberLed(device).Execute());
                if (sample is IOutputActivable) AddLoadRow(localizer.Localize("ProductsSelection_DeviceDetailGrid_OutLoad24Text"), productType, device => new ActivateOutput(device).Execute());
                // The combined row appears only when both LEDs exist. For example, a product with
                // input red and green gets the individual rows plus this one, and a product with
                // input red alone gets no combined row.
                if (hasIr && hasIg)
                {
                    AddLoadRow(localizer.Localize("ProductsSelection_DeviceDetailGrid_IrIgLoad24Text"), productType, device =>
                    {
                        new ActivateInputRedLed(device).Execute();
                        new ActivateInputGreenLed(device).Execute();
                    });
                }
                if (hasOr && hasOg)
                {
                    AddLoadRow(localizer.Localize("ProductsSelection_DeviceDetailGrid_OrOgLoad24Text"), productType, device =>
                    {
                        new ActivateOutputRedLed(device).Execute();
                        new ActivateOutputGreenLed(device).Execute();
                    });
                }
                // Each command checks its own interface, so the parts the product lacks are
                // skipped.
                AddLoadRow(localizer.Localize("ProductsSelection_DeviceDetailGrid_AllLoads24Text"), productType, device =>
                {
                    new ActivateInputRedLed(device).Execute();
                    new ActivateInputGreenLed(device).Execute();
                    new ActivateInputAmberLed(device).Execute();
                    new ActivateOutputRedLed(device).Execute();
                    new ActivateOutputGreenLed(device).Execute();
                    new ActivateOutputAmberLed(device).Execute();
                    new ActivateOutput(device).Execute();
                });
            }
        }

        /// <summary>
        /// Adds the load of a fresh instance whose core is on, with the parts switched on by
        /// activateParts.
        /// </summary>
        private void AddLoadRow(string caption, Type productType, Action<Device> activateParts)
        {
            // A fresh instance per row keeps parts switched on for an earlier row from adding to
            // this row's load.
            Device device = (Device)Activator.CreateInstance(productType);
            // The core is on in every row, so a part's row shows the core plus that part, not the
            // part alone.
            new ActivateDeviceCore(device).Execute();
            activateParts(device);
            double load = new CalculateCurrentLoadLoop(device).Execute(VOLTAGE);
            // For example, 0.007 is shown as "7 mA".
            Rows.Add(caption, new SIConverter("A").ConvertToSuitableMagnitudeString(load));
        }
        #endregion
    }
}
