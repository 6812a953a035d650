using braleLin.generic;

namespace braleLin.Models
{
    /// <summary>
    /// The web receipt's account: the online payment system's account row (OLPPAccount, the same
    /// fields), built from the paid account it was paid as.
    /// </summary>
    public class AccountReceiptModel : OLPPAccount
    {
        public AccountReceiptModel() { }
        public AccountReceiptModel(OLPPPaidAccount paid) : base(paid) { }
    }
}
