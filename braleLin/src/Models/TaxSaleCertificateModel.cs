/*
 * Turns purchase figures, a bidder record, the parcel's delinquent year items, system
 * configuration and an account inquiry into the display strings of a tax sale certificate.
 * TaxSaleCertificateInfo carries the purchase amounts as decimals, and the constructor formats
 * them as currency in the current culture. Per-year columns are built as newline-separated strings
 * in ascending year order, so the rows line up across columns. A missing county, office or
 * collector setting is logged and rethrown wrapped, and no model is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelriRia;
using braleLin.generic;
using Newtonsoft.Json;
using Collector.DataContracts.Dtos;
using System.Configuration;

namespace braleLin.Models
{
    /// <summary>
    /// A plain field container. The model's constructor reads each of these fields to fill the
    /// certificate's totals and dates.
    /// </summary>
    public class TaxSaleCertificateInfo
    {
        public DateTime PurchaseDate;
        public decimal TotalBid, ClerkFee, PubCost, CertFee, RecordingFee, OtherFee, TotalPaid, TotalSurplus;
        public int CertificateNumber;
    }    
    public class TaxSaleCertificateModel
    {
        public string CountyName { get; set; }
        public int CertificateNo { get; set; }
        public string BidderName { get; set; }
        public string BidderAddressLine1 { get; set; }
        public string BidderAddressLine2 { get; set; }
        public string BidderAddressLine3 { get; set; }
        public string BidderFullAddress { get; set; }
        public string OwnerName { get; set; }
        public string OwnerAddressLine1 { get; set; }
        public string OwnerAddressLine2 { get; set; }
        public string OwnerAddressLine3 { get; set; }
        public string OwnerFullAddress { get; set; }
        public DateTime DateOfSale { get; set; }
        public string ParcelNumber { get; set; }
        public string SecTwpRng { get; set; }
        public string LegalDescription { get; set; }
        public DateTime RedemptionDate { get; set; }
        public string delinquentYears { get; set; }
        public string delinquentValuations { get; set; }
        public string delinquentTaxTotals { get; set; }
        public string delinquentBidAmounts { get; set; }
        public string delinquentSurpluses { get; set; }
        public string TotalTax { get; set; }
        public string TotalBid { get; set; }
        public string TotalSurplus { get; set; }
        public string ClerkFee { get; set; }
        public string PubCost { get; set; }
        public string CertFee { get; set; }
        public string RecordingFee { get; set; }
        public string OtherFee { get; set; }
        public string TotalPaid { get; set; }
        public string CountyOfficeLocation { get; set; }
        public string CountyCollectorName { get; set; }


        public string InterestRate { get; set; }
        public string InWitnessEtcString { get; set; }
        public string ReceivedMoneyString { get; set; }        
        public string GuaranteedAccurateString { get; set; }
        public string ToBearInterestRate { get; set; }
        public string NotaryPublicString { get; set; }
        public string NameAndCollectorTitleString { get; set; }


        public TaxSaleCertificateModel() { }

        public TaxSaleCertificateModel(TaxSaleCertificateInfo purchaseInfo, TaxSaleBiddersDto bidder, List<searchItem> parcelList, systemInfo sys, int currentYear, inquiryResult inq )
        {
            try
            {
                
                // Find returns null when a key is absent, and reading value then throws into the
                // catch below. Removing "County" turns a name like "Greene County" into "Greene".
                CountyName = sys.SystemConfigurationProperty.Find(x => x.name == consts.SYSTEM_KEY_CNTY_NAME).value;
                CountyName = CountyName.Replace("County", "").Trim();
                
                CountyOfficeLocation = sys.SystemConfigurationProperty.Find(x => x.name == consts.SYSTEM_KEY_COLL_ADDR_2).value;
                // Only the text before the first comma is kept as the office location.
                CountyOfficeLocation = CountyOfficeLocation.Split(new char[] { ',' })[0].Trim();

                CountyCollectorName = sys.SystemConfigurationProperty.Find(x => x.name == consts.SYSTEM_KEY_COLL_NAME).value;
            }
            catch (Exception ex)
            {
                Exception _ex = new Exception("System info table missing a required field for Tax Sale Certificate!", ex);
                log.writeToLog(-1, LOGTYPES.REPORT_ERROR, string.Format("{0} (System info table missing a required field for Tax Sale Certificate)", ex.Message));
                // The original exception is kept as the inner exception of the rethrown one.
                throw _ex;
            }

            // Falls back to "8" when the app setting key is absent.
            InterestRate = ConfigurationManager.AppSettings.AllKeys.Contains(consts.APP_SETTING_TAX_SALE_TO_BEAR_INTEREST_RATE) ? ConfigurationManager.AppSettings[consts.APP_SETTING_TAX_SALE_TO_BEAR_INTEREST_RATE] : "8";

            //Bidder Address Info
            BidderName = bidder.bidderName;
            BidderAddressLine1 = bidder.bidderAddress;
            // The trims drop dangling separators. With an empty zip, "City ST, " becomes "City
            // ST". With city, state and zip all empty, " , " becomes an empty string.
            BidderAddressLine2 = $"{bidder.bidderCity} {bidder.bidderState}, {bidder.bidderZip}".Trim().Trim(new char[] { ',' });
            BidderFullAddress = $"{bidder.bidderName}\n{BidderAddressLine1.Trim()}\n{BidderAddressLine2}";

            // The full address was built first from the street alone. After this line
            // BidderAddressLine1 holds the street and city line joined by a comma.
            BidderAddressLine1 = BidderAddressLine1 + ", " + BidderAddressLine2;

            //purchase info
            DateOfSale = purchaseInfo.PurchaseDate;
            // The redemption date is one year after the sale date.
            RedemptionDate = DateOfSale.AddYears(1);

            CertificateNo = purchaseInfo.CertificateNumber;

            delinquentBidAmounts = delinquentSurpluses = delinquentTaxTotals = delinquentValuations = delinquentYears = "";
            // Sorting by year keeps the year, valuation, tax, bid and surplus columns aligned row
            // by row.
            parcelList = parcelList.OrderBy(x => x.year).ToList();
            // The total due summed over all years. It later becomes TotalTax and includes
            // publication costs, which the per-year tax column leaves out.
            decimal a = parcelList.Sum(x => x.totalDue);

            decimal totalLessSurplus = purchaseInfo.TotalSurplus;

            foreach (searchItem parcel in parcelList)
            {
                delinquentYears += parcel.year.ToString() + Environment.NewLine;
                delinquentValuations += ((parcel.res + parcel.ag + parcel.comm).ToString()) + Environment.NewLine;
                // The per-year tax column subtracts pubcost from totalDue.
                delinquentTaxTotals += ((parcel.totalDue - parcel.pubcost).ToString("c")) + Environment.NewLine;

                // The whole surplus is assigned to the current year's row. Every other year's bid
                // is shown as its due amount.
                if (parcel.year == currentYear)
                    delinquentBidAmounts += (parcel.totalDue + totalLessSurplus).ToString("c") + Environment.NewLine;
                else
                    delinquentBidAmounts += (parcel.totalDue.ToString("c")) + Environment.NewLine;

                // When no item matches currentYear, no row shows the surplus, although
                // TotalSurplus still reports it.
                if (parcel.year == currentYear)
                    delinquentSurpluses += totalLessSurplus.ToString("c") + Environment.NewLine;
                else
                    delinquentSurpluses += "$0.00" + Environment.NewLine;
            }

            decimal c = purchaseInfo.TotalSurplus;
             
            TotalTax = a.ToString("c");
            TotalBid = purchaseInfo.TotalBid.ToString("c");
            TotalSurplus = c.ToString("c");
            ClerkFee = purchaseInfo.ClerkFee.ToString("c");
            PubCost = purchaseInfo.PubCost.ToString("c");
            CertFee = purchaseInfo.CertFee.ToString("c");
            RecordingFee = purchaseInfo.RecordingFee.ToString("c");
            OtherFee = purchaseInfo.OtherFee.ToString("c");
            TotalPaid = purchaseInfo.TotalPaid.ToString("c");

            //Owner Address Info
            realRec rr = inq.realRecords.OrderBy(x => x.year).Reverse().First();//get the last year we've got them in

            // rr is the real record with the highest year. First throws if the inquiry has no real
            // records.
            OwnerName = inq.acct.name;
            OwnerAddressLine1 = inq.acct.ico.Trim();
            OwnerAddressLine2 = inq.acct.address;
            OwnerAddressLine3 = inq.acct.city + " " + inq.acct.state + ", " + inq.acct.zip;
            // With no ico line, the street and city lines move up one slot and the third line is
            // left empty.
            if (OwnerAddressLine1.Length == 0)
            {
                OwnerAddressLine1 = OwnerAddressLine2;
                OwnerAddressLine2 = OwnerAddressLine3;
                OwnerAddressLine3 = "";
            }
            OwnerFullAddress = $"{OwnerName}\n{OwnerAddressLine1}\n{OwnerAddressLine2}\n{OwnerAddressLine3}";

            //Parcel & Legal Info
            ParcelNumber = rr.parcel + "\n\nAcct #" + inq.acct.account.ToString();
            SecTwpRng = rr.sec + "-" + rr.twn + "-" + rr.rng;
            LegalDescription = rr.legal.Trim() + " " + rr.legal2.Trim();

            //Certificate text strings
            InWitnessEtcString = String.Format("IN WITNESS WHEREOF, I hereunto set my name and affix my seal at my office\nin {0}, Missouri on this {1} day of {2}, AD {3}.",
                CountyOfficeLocation,
                DateOfSale.Day,
                DateOfSale.ToString("MMMM"),
                DateOfSale.Year);
            // The purchase money is given twice: through tracxUtil.GetStringForMoney and as
            // currency text, both taken from TotalPaid.
            ReceivedMoneyString = String.Format("Received, this {0} day of {1}, AD {2}, of {3} the sum of \r\n{4} ({5}), the amount of purchase money on the above tract or lot of land.",
                DateOfSale.Day,
                DateOfSale.ToString("MMMM"),
                DateOfSale.Year,
                BidderName,
                generic.tracxUtil.GetStringForMoney((purchaseInfo.TotalPaid)),
                purchaseInfo.TotalPaid.ToString("c"));
            GuaranteedAccurateString = String.Format("I, {0}, Collector of Revenue in and for {1} County, Missouri hereby guarantee the above to be the\r\ntrue amount due against said land above described as the same appears upon the records.",
                CountyCollectorName,
                CountyName);
            // Day and year come from the sale date, and the month is written into the text.
            NotaryPublicString = String.Format("On this {0} day of August, {1}, before me, a Notary Public within and for the County and State",
                DateOfSale.Day,
                DateOfSale.Year);
            NameAndCollectorTitleString = String.Format("{0},    {1} County Collector",
                CountyCollectorName,
                CountyName);
        }


    }
}
