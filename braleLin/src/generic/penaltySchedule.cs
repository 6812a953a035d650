/*
 * Pairs a month, as number and name, with a penalty amount for one tax year.
 */
namespace braleLin.generic
{
    public class penaltySchedule
    {
        public int monthInt { get; set; }
        public string month { get; set; }
        public decimal amount { get; set; }
        public int taxyear { get; set; }
    }
}
