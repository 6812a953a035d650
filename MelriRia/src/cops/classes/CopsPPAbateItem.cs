/*
 * Pairs a property id, an integer court value and a SOURCE_TYPE with the CAPPS object the item
 * came from, and reads the match string from whichever object the source type names.
 */
using System.Web;
using MelriRia.capps.classes;

namespace MelriRia.cops.classes
{
    public class CopsPPAbateItem
    {
        public CopsPPAbateItem()
        {

        }

        /// <summary>
        /// Sets only id, value and source; cappsPropDetails and cappsPropEntry stay null until
        /// assigned.
        /// </summary>
        public CopsPPAbateItem(uint propId, int courtValue, SOURCE_TYPE sourceType)
        {
            this.propId = propId;
            this.courtValue = courtValue;
            this.sourceType = sourceType;
        }

        public uint propId {get;set;}
        public int courtValue { get; set; }
        public SOURCE_TYPE sourceType { get; set; }
        public CappsPropDetails cappsPropDetails { get; set; }
        public CappsPropEntry cappsPropEntry { get; set; }

        /// <summary>
        /// The object matching sourceType must be set first, or reading it throws
        /// NullReferenceException; other source types return an empty string.
        /// </summary>
        public string propMatchString()
        {
            switch(sourceType)
            {
                case SOURCE_TYPE.CAPPS_PROP_DETAILS:
                    return cappsPropDetails.propMatchString;

                case SOURCE_TYPE.CAPPS_PROP_ENTRY:
                    return cappsPropEntry.propMatchString;

                default:
                    return "";

            }
        }
    }
}
