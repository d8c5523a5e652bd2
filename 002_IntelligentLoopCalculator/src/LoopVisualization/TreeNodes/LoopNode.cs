using System.Windows.Forms;
using VirtualLoopStruct;

namespace IntelligentLoopCalculator.LoopVisualization.TreeNodes
{
    /// <summary>
    /// Root tree node, labelled "Loop"; it holds no loop reference because there is only one loop.
    /// </summary>
    public class LoopNode : TreeNode
    {
        #region Builder method
        /// <summary>
        /// Returns null when the loop is null or empty, so no root is shown for an empty loop.
        /// </summary>
        public static LoopNode Build(Loop loop)
        {
            //Non è necessario passare il riferimento al loop perchè il loop è unico
            LoopNode node = null;
            if (loop != null && loop.Devices.Count > 0)
            {
                node = new LoopNode();
            }
            return node;
        }
        #endregion
        #region Constructors
        private LoopNode()
        {
            Text = "Loop";
        }
        #endregion
    }

}
