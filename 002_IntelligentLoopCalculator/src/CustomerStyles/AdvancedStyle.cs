/*
 * Customer style that sets a reddish background for the base Apply to paint.
 */
using System.Drawing;

namespace IntelligentLoopCalculator.CustomerStyles
{
    public class AdvancedStyle : CustomerStyle
    {
        public AdvancedStyle() : base()
        {
            this._backColor = Color.FromArgb(237, 108, 112);
        }
    }
}
