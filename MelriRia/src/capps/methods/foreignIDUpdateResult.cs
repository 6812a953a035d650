/*
 * Holds the outcome of a foreign id update: a count of updated records plus, per owner, the
 * imported properties left unmatched and the properties already in the database.
 */
using System.Collections.Generic;
using MelriRia.capps.classes;
using Collector.DataContracts.Dtos;

namespace MelriRia.capps.methods
{
  public class foreignIDUpdateResultsItem
  {
    public int ownerId;
    public bool hasDeletedItems { get; set; }
    public List<CappsTaxbookProperty> itemsNotmatched { get; set; }
    public List<PersonalPropertyDto> itemsInTracxDB { get; set; }

    /// <summary>
    /// Both lists start empty so callers can add to them directly.
    /// </summary>
    public foreignIDUpdateResultsItem()
    {
      itemsNotmatched = new List<CappsTaxbookProperty>();
      itemsInTracxDB = new List<PersonalPropertyDto>();
    }
  }

  public class foreignIdUpdateResult
  {
    public int recordsUpdated { get; set; }
    public List<foreignIDUpdateResultsItem> itemsNotMatched { get; set; }

    public foreignIdUpdateResult()
    {
      itemsNotMatched = new List<foreignIDUpdateResultsItem>();
    }
  }

}
