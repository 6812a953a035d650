/*
 * Carries the values for one account update: which account, tax year, type and user it concerns,
 * the replacement name, address, note, email and numeric flags, and two booleans, updatePrior and
 * updateAll, whose effect is decided by whatever code reads them.
 */
namespace MelriRia.businessobjects {
	public class AccountUpdateDto {
		public int updatedId { get; set; }
		public int taxyear { get; set; }
		public int type { get; set; }
		public string userID { get; set; }

		public string updatedName {get; set; }
		public string updatedIco {get; set; }

		public string updatedAddr1 {get; set; }
		public string updatedAddr2 {get; set; }
		public string updatedCity { get; set; }
		public string updatedState { get; set; }
		public string updatedZip { get; set; }
		public string updatedNote { get; set; }
		public int updatedPIA {get; set; }
		public int updatedMerchLic {get; set; }
		public string updatedEmail {get; set; }
		public bool updatePrior {get; set; }
		public bool updateAll {get; set; }
	}

}
