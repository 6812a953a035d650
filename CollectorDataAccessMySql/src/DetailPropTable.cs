/*
 * Maps detail_prop rows, which tie a persProp_id to a detail_id and optionally a trans_id, to and
 * from DetailPropDto. Both conversions copy the three fields.
 */
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql
{
    /// <summary>
    /// detail_prop
    /// </summary>
    [TableName("detail_prop")]
    [PrimaryKey("id")]
    public class DetailPropTable
    {
        public int persProp_id { get; set; }
        public int detail_id { get; set; }
        /// <summary>
        /// Nullable, so a link can be stored with no transaction; the null passes through both
        /// conversions unchanged.
        /// </summary>
        public int? trans_id { get; set; }

        #region DTO

        public DetailPropTable()
        {
            
        }

        public DetailPropDto asDto()
        {
            return new DetailPropDto
            {
                persProp_id = persProp_id,
                detail_id = detail_id,
                trans_id = trans_id,
            };
        }

        public DetailPropTable(DetailPropDto dto)
        {
            persProp_id = dto.persProp_id;
            detail_id = dto.detail_id;
            trans_id = dto.trans_id;
        }
        #endregion DTO
    }
}
