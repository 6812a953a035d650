/*
 * Two enums with fixed values: whether reversals count, and which protest state a report uses.
 */
using System.Web;

namespace braleLin.generic
{
    public enum ABSTRACT_REVERSAL_TYPE
    {
        INCLUDE_REVERSALS = 0,
        IGNORE_REVERSALS = 1
    }

    public enum PROTEST_REPORTING_TYPE
    {
        IGNORE_PROTEST = 0,
        RESOLVED_PROTEST = 1,
        UNRESOLVED_PROTEST = 2
    }
}
