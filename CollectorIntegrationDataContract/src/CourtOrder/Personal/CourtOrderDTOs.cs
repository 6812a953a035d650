/*
 * Defines data contracts for court orders: an import record that carries raw order text and two
 * status flags, and an integration message that nests an OwnerIntegrationDTO and a list of
 * personal-property records. Only members marked DataMember are serialized. The private backing
 * fields of make and model are therefore filled through their setters, which cap the length on
 * every assignment, deserialization included.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Collector.Integration.DataContracts.CourtOrder.Personal
{
    [DataContract]
    public class CourtOrderImportDTO
    {
        [DataMember] public int id;
        [DataMember] public string courtordertext;
        [DataMember] public DateTime courtordertime;
        /// <summary>
        /// Both flags start false, which matches the bool default, so a record built or received
        /// without them reads as unprocessed and unsuccessful.
        /// </summary>
        [DataMember] public bool processed = false;
        [DataMember] public bool success = false;
    }

    [DataContract]
    public class CourtOrderIntegrationDTO
    {
        /// <summary>
        /// The empty-string defaults apply only to objects created with new. DataContractSerializer
        /// does not run initializers, so a received message that lacks these members leaves them
        /// null.
        /// </summary>
        [DataMember] public string reason { get; set; } = "";
        [DataMember] public string note { get; set; } = "";
        [DataMember] public int type { get; set; }
        [DataMember] public DateTime date { get; set; }
        [DataMember] public int value { get; set; }
        [DataMember] public int enteredBy { get; set; }
        [DataMember] public string docId { get; set; }
        [DataMember] public decimal laf { get; set; }
        [DataMember] public decimal lfp { get; set; }
        [DataMember] public bool merch { get; set; }
        [DataMember] public int splitRef { get; set; }
        [DataMember] public string ForeignEntityCode { get; set; }
        [DataMember] public int prevTotalValuation { get; set; }
        [DataMember] public int approvedTotalValuation { get; set; }
        [DataMember] public int taxYear {get; set; }
        [DataMember] public OwnerIntegrationDTO Owner { get; set; }
        /// <summary>
        /// Neither this list nor Owner has an initializer, so both are null until set, and readers
        /// must handle null.
        /// </summary>
        [DataMember] public List<PersonalPropertyRecordIntegrationDTO> PersonalPropertyList { get; set; }
    }

    [DataContract]
    public class PersonalPropertyRecordIntegrationDTO
    {
        private string _make;
        private string _model;

        [DataMember] public int id { get; set; }
        [DataMember] public int foreignID { get; set; }
        [DataMember] public int typeId { get; set; }
        [DataMember] public int year { get; set; }
        [DataMember] public string make
        {
            get
            {
                return _make;
            }
            set
            {
                // Input longer than 45 characters is cut to its first 44, and input of exactly 45
                // is kept whole. For example, a 50-character make becomes 44 characters and a
                // 45-character one stays 45. Null passes through unchanged, and model follows the
                // same rule.
                _make = value != null && value.Length > 45 ? value.Substring(0, 44) : value;
            }
        }
        [DataMember] public string model
        {
            get
            {
                return _model;
            }
            set
            {
                _model = value != null && value.Length > 45 ? value.Substring(0, 44): value;
            }
        }
        [DataMember] public string descrip { get; set; }
        [DataMember] public int value { get; set; }
        [DataMember] public string VIN { get; set; }
        [DataMember] public string lookup { get; set; }
        [DataMember] public string code { get; set; }
        [DataMember] public int lfp { get; set; }
        [DataMember] public int Quantity { get; set; }
    }
}
