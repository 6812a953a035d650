/*
 * Declares a single tax book query. Its seven arguments cover year, type, sort order, entity
 * filters, totals only and personal property listing, and tax_year is a string rather than an int.
 */
using System.Collections.Generic;
using Collector.DataContracts.Dtos;

namespace Collector.DataContracts.Daos
{
    public interface ITaxBookDao
    {
        List<TracxItemDto> GetTaxBookItems(string tax_year,int type,bool sortByParcel,string onlyEntity, bool totalsonly,bool listPP,string entCodeList);
    }
}
