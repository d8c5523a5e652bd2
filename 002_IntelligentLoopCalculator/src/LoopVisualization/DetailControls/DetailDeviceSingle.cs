/*
 * Builds a device's detail panel once, at construction, as a snapshot of the device's current
 * state. Code and description come from the product descriptor for the device's runtime type.
 * ShowState colours one part's box, and ShowPart finds a part by reflection and passes its state
 * to ShowState. A device that offers a remote output gets two more boxes for it, and the panel
 * ends with the device's current load at the loop's voltage.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using IlcDescriptor;
using IlcUtilitiesLibrary;
using VirtualLoopStruct;
using VirtualLoopStruct.Devices;
using VirtualLoopStruct.Devices.Interfaces;
using VirtualLoopStruct.Devices.Templates;
using VirtualLoopStruct.Functions;

namespace IntelligentLoopCalculator.LoopVisualization.DetailControls
{
    /// <summary>
    /// Detail panel of one device: code, description, the state of each part it has, drawn as the
    /// part's colour when on and grey when off, and its load with its remote output.
    /// </summary>
    public partial class DetailDeviceSingle
    {
        public DetailDeviceSingle(Device device, Loop loop)
        {
            InitializeComponent();

            ProductTypeDescriptor productDescriptor = new ProductTypeDescriptor(Application.CurrentCulture);
            LabelCode.Text = productDescriptor.GetProductCode(device.GetType());
            LabelDescription.Text = productDescriptor.GetProductDescription(device.GetType());
            LabelCode.Visible = true;
            LabelDescription.Visible = true;

            // Every Device carries DeviceCoreActivated, so the power supply box is always shown.
            ShowState(BoxPowerSupply, PicPowerSupply, device.DeviceCoreActivated, Color.Yellow);
            // A part's state is read from its template's ...Activated property; a device whose
            // template has no such property lacks the part, and its box stays hidden.
            ShowPart(device, "InputRedLedActivated", BoxInputRedLed, PicInputRedLed, Color.Red);
            ShowPart(device, "InputGreenLedActivated", BoxInputGreenLed, PicInputGreenLed, Color.Lime);
            ShowPart(device, "InputAmberLedActivated", BoxInputAmberLed, PicInputAmberLed, Color.Orange);
            ShowPart(device, "OutputRedLedActivated", BoxOutputRedLed, PicOutputRedLed, Color.Red);
            ShowPart(device, "OutputGreenLedActivated", BoxOutputGreenLed, PicOutputGreenLed, Color.Lime);
            ShowPart(device, "OutputAmberLedActivated", BoxOutputAmberLed, PicOutputAmberLed, Color.Orange);
            ShowPart(device, "OutputActivated", BoxOutput, PicOutput, Color.DeepSkyBlue);

            // Only devices implementing IRemoteOutputActivable are asked. A null remote output
            // leaves both remote boxes hidden.
            DeviceOut remoteOutput = device is IRemoteOutputActivable ? ((IRemoteOutputActivable)device).GetRemoteOutput() : null;
            if (remoteOutput != null)
            {
                ShowState(BoxRemotePowerSupply, PicRemotePowerSupply, remoteOutput.DeviceCoreActivated, Color.Yellow);
                ShowState(BoxRemoteOutput, PicRemoteOutput, remoteOutput.OutputActivated, Color.DeepSkyBlue);
            }

            // The load is taken at the loop's own voltage and written with an SI prefix, for
            // example 0.00326 becomes "3.26 mA".
            LabelCurrentLoad.Text = new SIConverter("A").ConvertToSuitableMagnitudeString(new CalculateCurrentLoadLoopRemote(device).Execute(loop.Voltage));
            BoxCurrentLoad.Visible = true;
        }

        private static void ShowPart(Device device, string activatedPropertyName, GroupBox box, PictureBox picture, Color litColor)
        {
            // Looks up a public property by name on the runtime type. A property that exists but
            // is not bool makes the cast below throw.
            PropertyInfo activatedProperty = device.GetType().GetProperty(activatedPropertyName);
            if (activatedProperty != null)
            {
                ShowState(box, picture, (bool)activatedProperty.GetValue(device, null), litColor);
            }
        }

        private static void ShowState(GroupBox box, PictureBox picture, bool activated, Color litColor)
        {
            // An off part is grey whatever its own colour, so off parts of different colours look
            // the same.
            picture.BackColor = activated ? litColor : Color.Gray;
            box.Visible = true;
        }
    }
}
