/*
 * Reads client options from appSettings and returns them as a positional list, with a helper that
 * picks the separator between name parts.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Linq;

namespace MelriRia.cops.startup {
    public class CopsLoadClientSettings {
        public static string nameSeparator() {
            // A missing key gives null, which Convert.ToBoolean reads as false, so the default
            // separator is a single space; text other than true or false throws.
            if (Convert.ToBoolean(ConfigurationManager.AppSettings["commaSeparator"]))
            {
                return ", ";
            }
            else
            {
                return " ";
            }
        }

        public static ArrayList loadClientSettings() {
            // parcelFormat has no default and is passed on as null when the key is absent.
            var parcelFormat = ConfigurationManager.AppSettings["parcelFormat"];
            var commaSeperator = ConfigurationManager.AppSettings["commaSeparator"];
            var useWeldaniaTownshipField = ConfigurationManager.AppSettings["useWeldaniaTownshipField"];

            var enableComma = Convert.ToBoolean(commaSeperator);
            var enableWeldaniaTownship = Convert.ToBoolean(useWeldaniaTownshipField);

            // Optional keys are checked in AllKeys first, so absent entries get a fixed default.
            var townSetting = ConfigurationManager.AppSettings.AllKeys.Contains("township")
                ? ConfigurationManager.AppSettings["township"]
                : "TWP";

            var useCommercialFlag = ConfigurationManager.AppSettings.AllKeys.Contains("useCommercialFlag")
                ? Convert.ToBoolean(ConfigurationManager.AppSettings["useCommercialFlag"])
                : false;

            var COPSBackgroundStyle = ConfigurationManager.AppSettings.AllKeys.Contains("COPSBackgroundStyle")
                ? ConfigurationManager.AppSettings["COPSBackgroundStyle"]
                : String.Empty;

            var returnIndexes = new ArrayList();

            // The list has no keys, so position is the only label and the insert order must stay
            // fixed.
            returnIndexes.Insert(0, parcelFormat);
            returnIndexes.Insert(1, enableComma);
            returnIndexes.Insert(2, enableWeldaniaTownship);
            returnIndexes.Insert(3, townSetting);
            returnIndexes.Insert(4, useCommercialFlag);
            returnIndexes.Insert(5, COPSBackgroundStyle);

            return returnIndexes;
        }
    }
}
