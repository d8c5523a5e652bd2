/*
 * Opens the debug window from a main window whose loop has been calculated, and records what the
 * window shows. It captures the tree's shape and the detail panels of the first output module and
 * the first detector. It then powers the loop off on the second tab and checks that the selection
 * was cleared, and reselects the detector to see its parts grey. All recording happens inside the
 * handler while the debug window is open. The assertions run afterwards on the captured values.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IntelligentLoopCalculator.LoopVisualization.DetailControls;
using Xunit;

namespace IntelligentLoopCalculator.Tests
{
    public class DebugTests
    {
        /// <summary>
        /// A fixed order, so Shown lists the visible boxes in this order whatever the layout is.
        /// </summary>
        private static readonly string[] Boxes = { "BoxPowerSupply", "BoxInputRedLed", "BoxInputGreenLed", "BoxInputAmberLed", "BoxOutputRedLed", "BoxOutputGreenLed", "BoxOutputAmberLed", "BoxOutput", "BoxRemotePowerSupply", "BoxRemoteOutput", "BoxInputLed", "BoxOutputLed" };

        /// <summary>The visible boxes of a device's detail panel, each with its picture's colour.</summary>
        private static string[] Shown(DetailDeviceSingle detail)
        {
            // Each box's first child is taken as its picture. A known colour's Name gives strings
            // such as "Yellow" or "Gray".
            return Boxes.Select(name => UiDriver.Field<GroupBox>(detail, name)).Where(box => box.Visible)
                .Select(box => box.Text + " " + box.Controls[0].BackColor.Name).ToArray();
        }

        private static DetailDeviceSingle Select(TreeView tree, TreeNode node)
        {
            tree.SelectedNode = node;
            // Climbs from the tree to its SplitterPanel, then the SplitContainer, then the loop
            // control, matching that control's layout. Setting SelectedNode raises AfterSelect,
            // which builds the panel at once, so Controls[0] is the new detail.
            return (DetailDeviceSingle)UiDriver.Field<Panel>(tree.Parent.Parent.Parent, "PanelDetail").Controls[0];
        }

        [Fact]
        public void DebugWindowDrawsTheLoopTreeShowsADeviceAndRunsCommandsOnEveryDevice() => UiDriver.Run(() =>
        {
            MainForm form = ResultsTests.FormWithLoop();
            string[] tree = null, outputModule = null, detector = null, detectorOff = null;
            string codes = null, loads = null;
            bool clearedSelection = false;
            var driver = new UiDriver().When<DebugForm>(debugForm =>
            {
                var loopTree = UiDriver.Field<TreeView>(UiDriver.Field<Control>(debugForm, "_loopControl"), "LoopTree");
                TreeNode root = loopTree.Nodes.Cast<TreeNode>().Single();
                // Each pair is summarised as its text, its device count and its first device's
                // text, for example "VMDC100 30 VMDC100".
                tree = new[] { root.Text }.Concat(root.Nodes.Cast<TreeNode>().Select(pair => pair.Text + " " + pair.Nodes.Count + " " + pair.Nodes[0].Text)).ToArray();

                DetailDeviceSingle detail = Select(loopTree, root.Nodes[0].Nodes[0]);
                outputModule = Shown(detail);
                detail = Select(loopTree, root.Nodes[1].Nodes[0]);
                detector = Shown(detail);
                codes = UiDriver.Field<Label>(detail, "LabelCode").Text + " / " + UiDriver.Field<Label>(detail, "LabelDescription").Text;
                loads = UiDriver.Field<Label>(detail, "LabelCurrentLoad").Text;

                var tabs = UiDriver.Field<TabControl>(debugForm, "TabControl");
                // PerformClick does nothing unless the button can be selected, which needs its tab
                // to be showing.
                tabs.SelectedIndex = 1;
                UiDriver.Field<Button>(debugForm, "ButtonPwrOffLoop").PerformClick();
                // Powering off is expected to reset the selection, so no panel shows a state that
                // no longer holds.
                clearedSelection = loopTree.SelectedNode == null && UiDriver.Field<Panel>(loopTree.Parent.Parent.Parent, "PanelDetail").Controls.Count == 0;
                tabs.SelectedIndex = 0;
                // Reselecting builds a new panel from the powered-off state.
                detail = Select(loopTree, root.Nodes[1].Nodes[0]);
                detectorOff = Shown(detail);
                loads += " / " + UiDriver.Field<Label>(detail, "LabelCurrentLoad").Text;
                debugForm.Close();
            });

            // OnClick is protected, so it is invoked through reflection on the label that opens
            // the debug window. The handler above runs while that window is open.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(UiDriver.Field<Label>(form, "LabelDebugAccess"), new object[] { System.EventArgs.Empty });

            Assert.True(driver.Done);
            Assert.Equal(new[] { "Loop", "VMDC100 30 VMDC100", "AXIS-OHX + AC-BS-01 20 AXIS-OHX" }, tree);
            // The main window's last calculation, the quiescent current, left the cores on and
            // every LED off; the remote sounders stay on.
            Assert.Equal(new[] { "Power supply Yellow", "Out red LED Gray", "Out green LED Gray", "Out amber LED Gray" }, outputModule);
            Assert.Equal(new[] { "Power supply Yellow", "In red LED Gray", "In green LED Gray", "Remote PWR Yellow", "Remote output DeepSkyBlue" }, detector);
            Assert.Equal("AXIS-OHX / Optical heat detector with isolator, red and green LEDs and remote output", codes);
            Assert.True(clearedSelection);
            Assert.Equal(new[] { "Power supply Gray", "In red LED Gray", "In green LED Gray", "Remote PWR Gray", "Remote output Gray" }, detectorOff);
            // The detector's load is recorded before and after power-off.
            Assert.Equal("3.26 mA / 0 A", loads);
            form.Close();
        });
    }
}
