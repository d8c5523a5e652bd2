/*
 * Empty detail panel for a loop node; its designer setup adds no child controls.
 */
using System.Windows.Forms;

namespace IntelligentLoopCalculator.LoopVisualization.DetailControls
{
    public partial class DetailLoop : UserControl
    {
        public DetailLoop()
        {
            InitializeComponent();
        }
    }
}
