/*
 * Describes a refund as one transaction, with its type, dates, drawer, check, cash and credit
 * amounts, change, user and note, plus a list of refundAccount entries naming each account's type,
 * id, tax year, amount and name.
 */
using System;
using System.Collections.Generic;

namespace MelriRia.businessobjects {
	public class refundTransaction {
		public TRANS_TYPES type { get; set; }
		public DateTime postDate { get; set; }
		/// <summary>
		/// Nullable, unlike postDate, so a refund can carry no calculation date.
		/// </summary>
		public DateTime? calcDate { get; set; }
		public int transId { get; set; }
		public string drawer { get; set; }
		public decimal check1Amt { get; set; }
		public string check1Num { get; set; }
		public decimal check2Amt { get; set; }
		public string check2Num { get; set; }
		public decimal cash { get; set; }
		public decimal credit { get; set; }
		public decimal amt { get; set; }
		public decimal change { get; set; }
		public user user { get; set; }
		public string note { get; set; }
		
		/// <summary>
		/// Has no initializer, so the list is null until a caller assigns it.
		/// </summary>
		public List<refundAccount> acct { get; set; }
	}

	public class refundAccount {
		public int acct_type { get; set; }
		public int acct_id { get; set; }
		public int taxYear { get; set; }
		public decimal acct_amt { get; set; }
		public string acct_name { get; set; }
	}
}
