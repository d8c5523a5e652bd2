/*
 * Customer style that sets a plain white background for Apply to paint.
 */
using System.Drawing;

namespace IntelligentLoopCalculator.CustomerStyles
{
    public class TorlanexStyle : CustomerStyle
    {
        public TorlanexStyle():base()
        {
            _backColor = Color.White;
        }
    }
}
