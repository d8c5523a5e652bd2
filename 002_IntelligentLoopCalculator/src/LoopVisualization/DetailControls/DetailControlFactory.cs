/*
 * Maps a selected tree node to the detail control for its kind; only the single-device control
 * receives the node's device and the loop.
 */
using System.Windows.Forms;
using VirtualLoopStruct;
using IntelligentLoopCalculator.LoopVisualization.TreeNodes;

namespace IntelligentLoopCalculator.LoopVisualization.DetailControls
{
    /// <summary>
    /// Fabryka kontrolek aktywnego panelu
    /// </summary>
    public static class DetailControlFactory
    {
        /// <summary>
        /// Tworzy kontrolkę panelu szczegółowego
        /// </summary>
        /// <param name="treeNode">Węzeł drzewa zawierający inicjalizator kontrolki</param>
        /// <returns>Utworzona kontrolka</returns>
        public static Control Build(TreeNode treeNode, Loop loop)
        {
            Control c = null;

            if (treeNode != null)
            {
                if (treeNode is LoopNode)
                {
                    c = new DetailLoop();
                }
                else if (treeNode is DeviceClusterNode)
                {
                    c = new DetailDeviceCluster();
                }
                else if (treeNode is DeviceSingleNode)
                {
                    // The cast cannot fail here because of the type check just above.
                    c = new DetailDeviceSingle(((DeviceSingleNode)treeNode).Device, loop);
                }
            }

            // Returns null for a null node or any other node type, so callers must check before
            // adding the control.
            return c;
        }
    }
}
