using System;

namespace braleLin.reportbuilders
{
    /// <summary>The period and tax year of the collector's monthly report.</summary>
    public class monthlyParameters
    {
        public string taxyear;
        public DateTime dateStart;
        public DateTime dateEnd;
        public bool detailedExport;
    }
}
