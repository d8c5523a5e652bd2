/*
 * Looks up caption text by resource name in the assembly's embedded Captions resources, using the
 * culture fixed at construction. A name with no entry comes back as an empty string rather than
 * null.
 */
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Text;

namespace IntelligentLoopCalculator.Localization
{
    public class CaptionsLocalizer
    {
        private ResourceManager _captionsRes;
        private CultureInfo _cultureInfo;

        public CaptionsLocalizer(CultureInfo cultureInfo)
        {
            _captionsRes = new ResourceManager("IntelligentLoopCalculator.Localization.Captions",
                                               Assembly.GetExecutingAssembly());
            _cultureInfo = cultureInfo;
        }

        public string Localize(string resName)
        {
            string result = "";

            result = _captionsRes.GetString(resName, _cultureInfo);

            // GetString returns null for an unknown name, so callers get empty text instead.
            if(result == null) { result = ""; }

            return result;
        }
    }
}
