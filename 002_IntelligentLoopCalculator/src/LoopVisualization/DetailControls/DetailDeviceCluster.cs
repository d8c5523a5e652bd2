using System.Windows.Forms;

namespace IntelligentLoopCalculator.LoopVisualization.DetailControls
{
    /// <summary>
    /// Detail panel of a product pair node; like the loop's, it shows nothing of its own.
    /// </summary>
    public class DetailDeviceCluster : UserControl
    {
    }
}
