/*
 * Court order record for one tax year, plus a holder for imported court order text with processed
 * and success flags.
 */
using System;

namespace Collector.DataContracts.Dtos
{
    public class CourtDto
    {  
        public int id { get; set; }
        public int type { get; set; }
        /// <summary>
        /// Nullable, so an order can exist without a date.
        /// </summary>
        public DateTime? date { get; set; }
        /// <summary>
        /// Valuation fields are ints while money fields are decimals, so going from decimal to int
        /// needs an explicit conversion.
        /// </summary>
        public int value { get; set; }
        public int resValue { get; set; }
        public int agValue { get; set; }
        public int comValue { get; set; }
        public decimal amtDelta { get; set; } 
        public decimal surtaxDelta { get; set; }
        public decimal resAmt { get; set; } 
        public decimal agAmt { get; set; } 
        public decimal comAmt { get; set; } 
        public decimal amt { get; set; }      
        public string reason { get; set; }   
        public string note { get; set; }
        public int enteredBy { get; set; } 
        public string docId { get; set; }
        public decimal laf { get; set; }
        public decimal lfp { get; set; }
        public decimal cityStkr { get; set; }
        public decimal merch { get; set; }     
        public decimal cid { get; set; }
        /// <summary>
        /// These stay null unless set, which keeps them distinct from zero.
        /// </summary>
        public int? splitRef { get; set; }     
        public int? newEntityCode { get; set; }
        public int? priorEntityCode { get; set; }  
        public int clerkCode { get; set; }
        public DateTime? approvedDate { get; set; }       
        public int? prevTotalValuation { get; set; }     
        public int? approvedTotalValuation { get; set; } 
        /// <summary>
        /// Nullable, unlike amt, so an unset override differs from an override of zero.
        /// </summary>
        public decimal? overrideTotal { get; set; }
        public int detail_Id { get; set; }
        public int taxYear { get; set; }   
    }

    
    public class CourtOrderImportDto
    {
        public int id { get; set; }
        public string courtordertext { get; set; }
        public DateTime? courtordertime { get; set; }
        /// <summary>
        /// Both flags start false on a new instance.
        /// </summary>
        public bool processed { get; set; }
        public bool success { get; set; }
    }
    
}
