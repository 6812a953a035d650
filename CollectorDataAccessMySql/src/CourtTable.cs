/*
 * Maps rows of the court table, keyed by id, to and from CourtDto, carrying the valuations, dollar
 * amounts, fees and approval data of one court order. The DTO constructor and asDto copy the
 * thirty stored columns one to one under the same names. They also copy detail_Id and taxYear from
 * the result-only group.
 */
using System;
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql
{
    /// <summary>
    /// court
    /// </summary>
    [TableName("court")]
    [PrimaryKey("id")]
    public class CourtTable
    {
        public int id { get; set; }
        public int type { get; set; }
        /// <summary>
        /// Nullable, like approvedDate, so either date can be absent on a stored order.
        /// </summary>
        public DateTime? date { get; set; }
        /// <summary>
        /// The per-class values here are int while the matching amounts below are decimal, so
        /// amounts keep cents and values hold whole numbers only.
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
        /// <summary>
        /// enteredBy and clerkCode are plain ints, so an unset one reads 0 rather than null.
        /// </summary>
        public int enteredBy { get; set; }
        public string docId { get; set; }
        public decimal laf { get; set; }
        public decimal lfp { get; set; }
        public decimal cityStkr { get; set; }
        public decimal merch { get; set; }
        public decimal cid { get; set; }
        /// <summary>
        /// These nullable ints may be null, and both conversions pass a null through unchanged
        /// rather than turning it into 0.
        /// </summary>
        public int? splitRef { get; set; }
        public int? newEntityCode { get; set; }
        public int? priorEntityCode { get; set; }
        public int clerkCode { get; set; }
        public DateTime? approvedDate { get; set; }
        public int? prevTotalValuation { get; set; }
        public int? approvedTotalValuation { get; set; }
        /// <summary>
        /// decimal?, so a null here is distinct from an override of 0.
        /// </summary>
        public decimal? overrideTotal { get; set; }
        /// <summary>
        /// These result columns come from joined queries and are never saved to the court table.
        /// AccountToTransactionRelator reads id to tell an empty join row from a real order.
        /// </summary>
        [ResultColumn] public int detail_Id { get; set; }
        [ResultColumn] public int taxYear { get; set; }
        [ResultColumn] public int persprop_id { get; set; }

        /// <summary>
        /// PetaPoco uses this parameterless constructor to build one instance per result row,
        /// including joined rows whose court columns came back empty.
        /// </summary>
        public CourtTable()
        {
            
        }
        /// <summary>
        /// Copies the thirty stored columns plus detail_Id and taxYear from the DTO.
        /// </summary>
        public CourtTable(CourtDto dto)
        {
            id = dto.id;
            type = dto.type;
            date = dto.date;
            value = dto.value;
            resValue = dto.resValue;
            agValue = dto.agValue;
            comValue = dto.comValue;
            amtDelta = dto.amtDelta;
            surtaxDelta = dto.surtaxDelta;
            resAmt = dto.resAmt;
            agAmt = dto.agAmt;
            comAmt = dto.comAmt;
            amt = dto.amt;
            reason = dto.reason;
            note = dto.note;
            enteredBy = dto.enteredBy;
            docId = dto.docId;
            laf = dto.laf;
            lfp = dto.lfp;
            cityStkr = dto.cityStkr;
            merch = dto.merch;
            cid = dto.cid;
            splitRef = dto.splitRef;
            newEntityCode = dto.newEntityCode;
            priorEntityCode = dto.priorEntityCode;
            clerkCode = dto.clerkCode;
            approvedDate = dto.approvedDate;
            prevTotalValuation = dto.prevTotalValuation;
            approvedTotalValuation = dto.approvedTotalValuation;
            overrideTotal = dto.overrideTotal;
            detail_Id = dto.detail_Id;
            taxYear = dto.taxYear;
        }

        /// <summary>
        /// Returns a new CourtDto with the same thirty stored values and the two copied result
        /// columns, so a CourtTable built from a DTO maps back to equal field values.
        /// </summary>
        public CourtDto asDto()
        {
            return new CourtDto
            {
                id = id,
                type = type,
                date = date,
                value = value,
                resValue = resValue,
                agValue = agValue,
                comValue = comValue,
                amtDelta = amtDelta,
                surtaxDelta = surtaxDelta,
                resAmt = resAmt,
                agAmt = agAmt,
                comAmt = comAmt,
                amt = amt,
                reason = reason,
                note = note,
                enteredBy = enteredBy,
                docId = docId,
                laf = laf,
                lfp = lfp,
                cityStkr = cityStkr,
                merch = merch,
                cid = cid,
                splitRef = splitRef,
                newEntityCode = newEntityCode,
                priorEntityCode = priorEntityCode,
                clerkCode = clerkCode,
                approvedDate = approvedDate,
                prevTotalValuation = prevTotalValuation,
                approvedTotalValuation = approvedTotalValuation,
                overrideTotal = overrideTotal,
                detail_Id = detail_Id,
                taxYear = taxYear
            };
        }
    }
}
