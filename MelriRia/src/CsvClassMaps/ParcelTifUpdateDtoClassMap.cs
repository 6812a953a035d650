/*
 * Maps the columns of a headerless TIF update CSV to parcelTifUpdateDto by position: parcel
 * number, agricultural, commercial and residential base, TIF id, then tax year.
 */
using System;
using System.Linq;
using CsvHelper.Configuration;
using Collector.DataContracts.Dtos;

namespace MelriRia.CsvClassMaps
{
    public class ParcelTifUpdateDtoClassMap : ClassMap<parcelTifUpdateDto>
    {
        public ParcelTifUpdateDtoClassMap()
        {
            Map(r => r.unformattedParcel).Index(0);
            Map(r => r.agBase).Index(1);
            Map(r => r.commBase).Index(2);
            Map(r => r.resBase).Index(3);
            Map(r => r.tifId).Index(4);
            Map(r => r.taxYear).Index(5);
        }
    }
}
