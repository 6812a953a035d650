namespace braleLin
{
    /// <summary>
    /// Holds a single mutable decimal and no behavior.
    /// </summary>
    public class totalContainer
    {
        #region Properties

        /// <summary>
        /// Reads as zero until assigned.
        /// </summary>
        public decimal v { get; set; }

        #endregion
    }
}
