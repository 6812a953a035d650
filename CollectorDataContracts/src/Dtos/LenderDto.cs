/*
 * Lender record with an id, code, name and active flag.
 */
namespace Collector.DataContracts.Dtos
{
    public class lenderDto
    {
         public int lenderId { set; get; } 
         public string lenderCode { set; get; }
         public string lenderName { get; set; }
         public bool active { set; get; }

    }
}
