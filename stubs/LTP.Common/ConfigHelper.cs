// Stand-in for LTP.Common.ConfigHelper of the outside library LTP.Common, which no package
// registry serves: only the member the business layer calls, reading appSettings.
using System.Configuration;

namespace LTP.Common
{
    public class ConfigHelper
    {
        /// <summary>
        /// appSettings[key] as an int; a missing or non-integer value gives 0.
        /// </summary>
        public static int GetConfigInt(string key)
        {
            int result;
            int.TryParse(ConfigurationManager.AppSettings[key], out result);
            return result;
        }
    }
}
