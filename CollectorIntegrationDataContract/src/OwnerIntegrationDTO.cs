/*
 * Carries an owner record for integration messages, nested as the Owner of
 * CourtOrderIntegrationDTO. It holds a name, a mailing address, and a penalty flag and amount,
 * with no logic linking the two penalty members.
 */
using System.Runtime.Serialization;

namespace Collector.Integration.DataContracts
{
    [DataContract]
    public class OwnerIntegrationDTO
    {
        [DataMember]public string recordType { get; set; }
        [DataMember]public int ownerId { get; set; }
        [DataMember]public string name { get; set; }
        [DataMember]public string addr1 { get; set; }
        [DataMember]public string addr2 { get; set; }
        [DataMember]public string city { get; set; }
        [DataMember]public string state { get; set; }
        [DataMember]public string zip { get; set; }
        [DataMember]public bool penaltyFlag { get; set; }
        [DataMember]public decimal penaltyAmt { get; set; }
    }
}
