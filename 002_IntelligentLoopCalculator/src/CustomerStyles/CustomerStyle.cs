/*
 * Subclasses set the background colour in their constructors, and Apply paints that colour onto
 * whatever control it is given.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IntelligentLoopCalculator.CustomerStyles
{
    public abstract class CustomerStyle
    {
        protected Color _backColor;
        protected Color _foreColor;

        public void Apply(Control control)
        {
            // A grid takes the colour on both its empty area and its default cell style.
            if((control as DataGridView) != null)
            {
                ((DataGridView)control).BackgroundColor = _backColor;
                ((DataGridView)control).DefaultCellStyle.BackColor = _backColor;

            }
            else { control.BackColor = _backColor; }
        }
    }
}
