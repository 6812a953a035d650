/*
 * Maps rows of the Acct_Detail table, or of queries that join account and detail columns, to and
 * from AccountDetailDto. PetaPoco fills the plain properties by column name, and the ResultColumn
 * properties are read from query results but left out of inserts and updates.
 * AccountToTransactionRelator fills Detail, Transactions and CourtOrders while it folds joined
 * rows into one object per detail_id. asDto then turns that whole graph into DTOs.
 */
using Collector.DataContracts.Dtos;
using PetaPoco;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Collector.DataAccess.MySql
{
    /// <summary>
    /// Account + Detail
    /// </summary>
    [TableName("Acct_Detail")]
    public class AccountDetailTable
    {
        public int acct_id { get; set; }
        public int acct_type { get; set; }
        public int detail_id { get; set; }
        public string name { get; set; }
        /// <summary>
        /// A new instance starts with empty strings in these text fields instead of null; the DTO
        /// constructor then overwrites them with whatever the DTO holds, null included.
        /// </summary>
        public string ico { get; set; } = "";
        public string addr1 { get; set; } = "";
        public string addr2 { get; set; } = "";
        public string city { get; set; } = "";
        public string state { get; set; } = "";
        public string zip { get; set; } = "";
        public DateTime? addOnDate { get; set; }
        public string note { get; set; } = "";
        public bool commercialAddr { get; set; }
        /// <summary>
        /// Filled only by queries that select these columns; PetaPoco never writes them back to
        /// Acct_Detail.
        /// </summary>
        [ResultColumn] public int taxYear { get; set; }
        [ResultColumn] public bool payinadvanceAcct { get; set; }
        [ResultColumn] public string email { get; set; } = "";
        #region Virtual
        /// <summary>
        /// AccountToTransactionRelator sets Detail from the joined detail row. It builds the two
        /// lists from the joined payment and court rows, one entry per distinct trans_id or court
        /// id.
        /// </summary>
        [ResultColumn] public DetailTable Detail { get; set; }
        [ResultColumn] public List<TransactionDetailTable> Transactions { get; set; }
        [ResultColumn] public List<CourtTable> CourtOrders { get; set; }
        #endregion

        public AccountDetailTable()
        {
        }

        /// <summary>
        /// Copies only the flat account and detail fields, leaving Detail, Transactions and
        /// CourtOrders null, so asDto on such an instance yields an empty DetailDto and two empty
        /// lists.
        /// </summary>
        public AccountDetailTable(AccountDetailDto dto)
        {
            acct_id = dto.AccountId;
            acct_type = dto.AccountType;
            detail_id = dto.DetailId;
            name = dto.TaxPayerName;
            ico = dto.InCareOfMailingName;
            addr1 = dto.Address1;
            addr2 = dto.Address2;
            city = dto.City;
            state = dto.State;
            zip = dto.Zip;
            addOnDate = dto.AddOnDate;
            note = dto.note;
            commercialAddr = dto.commercialAddr;
            taxYear = dto.TaxYear;
            payinadvanceAcct = dto.PayInAdvance;
            email = dto.email;
        }

        public AccountDetailDto asDto()
        {
            // Null navigation properties become an empty DetailDto or an empty list, so the
            // returned DTO never holds null for Detail, Transactions or CourtOrders.
            return new AccountDetailDto
            {
                AccountId = acct_id,
                AccountType = acct_type,
                DetailId = detail_id,
                TaxPayerName = name,
                InCareOfMailingName = ico,
                Address1 = addr1,
                Address2 = addr2,
                City = city,
                State = state,
                Zip = zip,
                AddOnDate = addOnDate,
                note = note,
                commercialAddr = commercialAddr,
                TaxYear = taxYear,
                PayInAdvance = payinadvanceAcct,
                email = email,
                // ReSharper disable once ConditionIsAlwaysTrueOrFalse
                // ReSharper disable HeuristicUnreachableCode
                Detail = Detail != null ? Detail.AsDto() : new DetailDto(),
                Transactions = Transactions != null ? Transactions.Select(dto => dto.asDto()).ToList() : new List<TransactionDetailDto>(),
                CourtOrders = CourtOrders != null ? CourtOrders.Select(dto => dto.asDto()).ToList() : new List<CourtDto>()
                // ReSharper restore HeuristicUnreachableCode
            };
        }
    }
}
