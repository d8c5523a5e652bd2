/*
 * Customer style that sets a light blue background for Apply to paint.
 */
using System.Drawing;

namespace IntelligentLoopCalculator.CustomerStyles
{
    public class GalraDorStyle : CustomerStyle
    {
        public GalraDorStyle():base()
        {
            _backColor = Color.FromArgb(154, 204, 253);
        }
    }
}
