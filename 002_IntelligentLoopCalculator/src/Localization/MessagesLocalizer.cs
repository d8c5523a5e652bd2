/*
 * Looks up message text by resource name in the assembly's embedded Messages resources, using the
 * culture given to the constructor. A missing name yields an empty string rather than null.
 */
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Text;

namespace IntelligentLoopCalculator.Localization
{
    public class MessagesLocalizer
    {
        private ResourceManager _messagesRes;
        private CultureInfo _cultureInfo;

        public MessagesLocalizer(CultureInfo cultureInfo)
        {
            _messagesRes = new ResourceManager("IntelligentLoopCalculator.Localization.Messages",
                                               Assembly.GetExecutingAssembly());
            _cultureInfo = cultureInfo;
        }

        public string Localize(string resName)
        {
            string result = "";

            result = _messagesRes.GetString(resName, _cultureInfo);

            // Unknown names come back from GetString as null, so they are mapped to empty text.
            if (result == null) { result = ""; }

            return result;
        }
    }
}
