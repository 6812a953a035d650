/*
 * Builds and runs the tax book query as one SQL statement over detail, account, parcel and
 * drainage tables, mapping the rows to TracxItemDto. The statement's columns, joins, filters and
 * sort order all depend on the report options. GetTaxBookItems only delegates to buildTaxBookQuery
 * and fetches the result. The type argument drives the branches: 0 counts as real, 3 as levee or
 * water district, and 4 as tax bill. Every type except 4 also filters accounts by that type.
 */
using System.Collections.Generic;
using System.Linq;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql.Dao {
    public class TaxbookDao : ITaxBookDao
    {
        private readonly IDatabase _database;
        public TaxbookDao(IDatabase database) {
            _database = database;
        }

        public List<TracxItemDto> GetTaxBookItems(string tax_year, int type, bool sortByParcel, string onlyEntity, bool totalsonly,
          bool listPP, string entCodeList) 
        {
            Sql taxbookQuery = buildTaxBookQuery(tax_year, type, sortByParcel, onlyEntity, totalsonly, listPP, entCodeList);
            return _database.Fetch<TracxItemDto>(taxbookQuery);
        }

        private Sql buildTaxBookQuery(string tax_year, int type, bool sortByParcel,
                string onlyEntity, bool totalsonly, bool listPP, string entCodeList) {
            // Personal property columns and joins are added only when totalsonly is false.
            bool addpp = !totalsonly;
            bool leveeOrWaterDistrict = type == 3;
            bool isReal = type == 0;
            bool isTaxBill = type == 4;
            // deedacres takes p.deedacre when it is positive, otherwise the drainagedesc acres,
            // otherwise 0. For example, deedacre 0 with dd.acres 12.5 gives 12.5. situsAddr uses
            // propadd unless it is null or empty, then falls back to situsaddr.
            Sql taxbookQuery = PetaPoco.Sql.Builder.Select(
                @" d.id as dID, d.entityCodeAtRoll AS 'entityCode', 
                            d.taxYear, d.amt_due as amtDue, d.surdue, d.leveeCode, dr.code AS 'drcode',
                            d.valuation, d.res_val as resValue, d.ag_val as agrValue, d.comm_val as comValue,
                            d.res_base as resBase , d.ag_base as agBase, d.comm_base as comBase,
                            d.laf, d.lfp, d.citystkr, d.merch, 
                            a.id AS acctID, a.type as acctType, ad.name, ad.ico, ad.addr1, ad.addr2, ad.city, ad.state, ad.zip, 
                            p.formattedParcel as parcelNum, p.legdesc1 as legalDesc1, p.legdesc2 as legalDesc2, p.sec, p.twn, p.rng, 
                            if(p.deedacre>0,p.deedacre,coalesce(dd.acres,0)) as deedacres,
                            coalesce(nullif(p.propadd,''),p.situsaddr) as situsAddr"
            );
            // Must be appended after the select list and before FROM, so the order of these Append
            // calls matters.
            if (addpp)
                taxbookQuery.Append(",pp.year, pp.make, pp.model, pp.descrip, pp.value");
            
            taxbookQuery.Append(",dr.name AS 'leveeName', dr.code AS 'leveeCode'")
                .Append(
                    @" FROM detail d JOIN acct_detail ad ON (d.id = ad.detail_id) 
                            JOIN acct a ON (ad.acct_id = a.id AND ad.acct_type = a.type) 
                            LEFT JOIN parcel p ON (d.parcel_id = p.id) 
                            LEFT JOIN drainage dr ON (dr.id = d.leveecode)
                            LEFT JOIN drainagedesc dd on dd.parcel_id = p.id and dd.total > 0"
           );
            
            // Left joins keep details that have no personal property. A detail with several linked
            // items yields one row per item.
            if (addpp)
                taxbookQuery.Append(
                    @"LEFT JOIN detail_prop dp ON (d.id = dp.detail_id) 
                             LEFT JOIN persprop pp ON (dp.persProp_id = pp.id)"
               );
            
            // Keeps details of the given year that have a non-negative amount due or positive
            // merch and a pia of 0. The later " AND ..." fragments extend this WHERE clause.
            taxbookQuery.Where(" (d.amt_due >= 0 or d.merch > 0) AND d.taxYear = @0 AND d.pia = 0", tax_year);
            
            // Filter by onlyEntity with entCodeList.
            if (onlyEntity.Length > 0) {
                if (leveeOrWaterDistrict) {
                  taxbookQuery.Append(" AND dr.name = @0", onlyEntity);
                }
                else {
                  // An entCodeList of "12, 15" becomes the list ["12","15"], and PetaPoco expands
                  // that list into the IN clause.
                  taxbookQuery.Append(" AND d.entityCode IN (@0)", entCodeList.Split(',').Select(c => c.Trim()).ToList());
                }
            }
            // Filter by account type.
            if (!isTaxBill)
                taxbookQuery.Append(" AND a.type = @0", type);
            
            // Parcel order applies only to types 0, 3 and 4. Every other combination sorts by
            // owner name and ico.
            if (sortByParcel) {
                if (isReal || isTaxBill || leveeOrWaterDistrict) {
                    taxbookQuery.Append(" ORDER BY p.parcel, ad.name, ad.ico");
                } else
                    taxbookQuery.Append(" ORDER BY ad.name, ad.ico");
            } else
                taxbookQuery.Append(" ORDER BY ad.name, ad.ico");
            
            taxbookQuery.Append(";");
            
            return taxbookQuery;
        }
    }
}
