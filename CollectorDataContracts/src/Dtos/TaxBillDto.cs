/*
 * Empty type with no members, so its instances carry no data.
 */
namespace Collector.DataContracts.Dtos
{
    public class TaxBillDto
    {
    }
}
