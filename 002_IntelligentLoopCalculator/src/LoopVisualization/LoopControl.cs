/*
 * Shows a loop as a tree with a detail area below it. SetLoopReference stores the loop. DrawLoop
 * then reads that loop and adds a root with one child per loop/remote type pair, and one
 * grandchild per device of that pair. Selecting a node runs LoopTree_AfterSelect, which disposes
 * the old detail and asks DetailControlFactory for a new one. Both drawing and selection read
 * _loop, so the reference must be set before either.
 */
using System.Windows.Forms;
using IntelligentLoopCalculator.LoopVisualization.DetailControls;
using IntelligentLoopCalculator.LoopVisualization.TreeNodes;
using VirtualLoopStruct;
using VirtualLoopStruct.Devices;

namespace IntelligentLoopCalculator.LoopVisualization
{
    /// <summary>
    /// Draws the loop as a tree (loop, product pairs, devices) and shows the detail panel of the
    /// selected node.
    /// </summary>
    public class LoopControl : UserControl
    {
        private Loop _loop;

        private SplitContainer SplitContainer;
        private TreeView LoopTree;
        private Panel PanelDetail;

        public LoopControl()
        {
            InitializeComponent();
        }

        public void SetLoopReference(Loop loop)
        {
            // Only stores the reference. The tree shows the old loop until DrawLoop is called.
            _loop = loop;
        }

        /// <summary>
        /// An empty loop gets no root, so the tree stays empty.
        /// </summary>
        public void DrawLoop()
        {
            LoopTree.Nodes.Clear();
            ResetUserSelection();

            LoopNode loopNode = LoopNode.Build(_loop);
            if (loopNode != null)
            {
                foreach (LoopRemoteType loopRemoteType in _loop.FetchLoopRemoteTypesOnLoop())
                {
                    DeviceClusterNode clusterNode = DeviceClusterNode.Build(loopRemoteType.LoopType, loopRemoteType.RemoteType);
                    foreach (Device device in _loop.FetchByType(loopRemoteType.LoopType, loopRemoteType.RemoteType))
                    {
                        clusterNode.Nodes.Add(DeviceSingleNode.Build(device));
                    }
                    loopNode.Nodes.Add(clusterNode);
                }
                LoopTree.Nodes.Add(loopNode);
                // Expands the root only, so the pairs show and their devices stay collapsed.
                loopNode.Expand();
            }
        }

        /// <summary>
        /// Clears the selection and the detail panel, so the next selection builds its panel from
        /// the devices' current state.
        /// </summary>
        public void ResetUserSelection()
        {
            LoopTree.SelectedNode = null;
            ClearDetail();
        }

        private void ClearDetail()
        {
            // Disposing a control removes it from its parent's Controls, so index 0 always holds
            // the next control and the loop ends when the panel is empty. A foreach would fail
            // here because the collection changes while it runs.
            while (PanelDetail.Controls.Count > 0)
            {
                PanelDetail.Controls[0].Dispose();
            }
        }

        private void LoopTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ClearDetail();

            // A null result leaves the detail area empty for that node.
            Control detail = DetailControlFactory.Build(e.Node, _loop);
            if (detail != null)
            {
                detail.Dock = DockStyle.Fill;
                PanelDetail.Controls.Add(detail);
            }
        }

        /// <summary>
        /// HideSelection is off, so the selected node stays highlighted while focus is in the
        /// detail panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.SplitContainer = new SplitContainer();
            this.LoopTree = new TreeView();
            this.PanelDetail = new Panel();
            this.SplitContainer.Panel1.SuspendLayout();
            this.SplitContainer.Panel2.SuspendLayout();
            this.SplitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // SplitContainer
            // 
            this.SplitContainer.Dock = DockStyle.Fill;
            this.SplitContainer.Name = "SplitContainer";
            this.SplitContainer.Orientation = Orientation.Horizontal;
            this.SplitContainer.Panel1.Controls.Add(this.LoopTree);
            this.SplitContainer.Panel2.Controls.Add(this.PanelDetail);
            this.SplitContainer.Size = new System.Drawing.Size(792, 424);
            this.SplitContainer.SplitterDistance = 180;
            // 
            // LoopTree
            // 
            this.LoopTree.Dock = DockStyle.Fill;
            this.LoopTree.HideSelection = false;
            this.LoopTree.Name = "LoopTree";
            this.LoopTree.AfterSelect += new TreeViewEventHandler(this.LoopTree_AfterSelect);
            // 
            // PanelDetail
            // 
            this.PanelDetail.AutoScroll = true;
            this.PanelDetail.Dock = DockStyle.Fill;
            this.PanelDetail.Name = "PanelDetail";
            // 
            // LoopControl
            // 
            this.Controls.Add(this.SplitContainer);
            this.Name = "LoopControl";
            this.Size = new System.Drawing.Size(792, 424);
            this.SplitContainer.Panel1.ResumeLayout(false);
            this.SplitContainer.Panel2.ResumeLayout(false);
            this.SplitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
