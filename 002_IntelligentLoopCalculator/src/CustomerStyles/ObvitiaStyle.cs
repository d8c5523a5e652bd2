/*
 * Customer style that sets an orange background for Apply to paint.
 */
using System.Drawing;

namespace IntelligentLoopCalculator.CustomerStyles
{
    public class ObvitiaStyle : CustomerStyle
    {
        public ObvitiaStyle(): base()
        {
            _backColor = Color.FromArgb(254, 196, 110);
        }
    }
}
