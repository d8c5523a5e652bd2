/*
 * Supplies the customer style to apply, and each call to Build returns a new AdvancedStyle.
 */
namespace IntelligentLoopCalculator.CustomerStyles
{
    public static class StyleFactory
    {
        public static CustomerStyle Build()
        {
            AdvancedStyle advancedStyle = new AdvancedStyle();

            return advancedStyle;
        }
    }
}
